/*
 * Tests the Active Cookies Report control and the version check through their entry points,
 * reading private controls by reflection. The report is fed a file written into a sandbox data
 * folder. The version check's two lookups are steered by rewriting /etc/hosts, and its dialogs are
 * answered by DialogAnswers. Each change is undone by a using block.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _WEBNoTrack_Active_Cookies_Report;
using _WEBNoTrack_Version_Check;
using Xunit;

namespace WEBNoTrack.Tests
{
    /// <summary>The Active Cookies Report control, hosted in a form as its example does.</summary>
    public class ActiveCookiesReportTests
    {
        static string StatusLine(WEBNoTrack_Active_Cookies_Report report) { return Private.Get<TextBox>(report, "WNT_40_txtbx_Status_Message").Text; }

        static WEBNoTrack_Active_Cookies_Report Report(Sandbox box, string text)
        {
            // The file must exist before construction because the control reads it in its
            // constructor, as the second test shows by reading the status line without showing the
            // control.
            string data = box.DataFolder();
            File.WriteAllText(data + "/Persistent/Active Cookie Reports/Active Cookie Report.txt", text);
            return new WEBNoTrack_Active_Cookies_Report();
        }

        [Fact]
        public void Build_FirstLineIsTheDate_EachFurtherLineARow_DoneHides()
        {
            using (var box = new Sandbox())
            using (var host = new Form())
            {
                // Line one is the date; each further line holds domain, cookie name and status
                // separated by tabs, e.g. a.com id Whitelisted becomes the row
                // a.com|id|Whitelisted.
                var report = Report(box, "Sun Dec 13 10:00:00 2026\na.com\tid\tWhitelisted\nb.com\tsession_key\tBlacklisted\n");
                host.Controls.Add(report);
                // A control's Visible also reflects its parent, so without Show report.Visible
                // would read false even before Done.
                host.Show();

                Assert.Equal("Sun Dec 13 10:00:00 2026", Private.Get<TextBox>(report, "WNT_40_txtbx_Report_Date_and_Time").Text);
                var rows = Private.Get<DataGridView>(report, "WNT_80_dgv_Active_Cookies").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                Assert.Equal(new[] { "a.com|id|Whitelisted", "b.com|session_key|Blacklisted" }, rows);
                Assert.True(report.Visible);

                Private.Click(report, "WNT_20_btn_Done_Click");
                Assert.False(report.Visible);
            }
        }

        [Fact]
        public void LineWithoutTabs_ShowsTheReadError_LookupFailure_ShowsCouldNotFind()
        {
            using (var box = new Sandbox())
            {
                using (var report = Report(box, "Sun Dec 13 10:00:00 2026\nno tabs here\n"))
                {
                    Assert.StartsWith("Fatal READ Active Cookie Reports File Processing Error:[", StatusLine(report));
                }
                // A folder that does not exist makes the directory lookup fail, so the status line
                // quotes its message, Directory [...] does not exist, inside the report's own
                // wrapper.
                box.Set("WEBNoTrack_Directory", Path.Combine(box.Root, "missing"));
                using (var report = new WEBNoTrack_Active_Cookies_Report())
                {
                    Assert.StartsWith("Fatal Error: Could NOT Find WEBNoTrack Active Cookie Report Files:[Directory [", StatusLine(report));
                }
            }
        }
    }

    /// <summary>
    /// The version check. Its two host names resolve through /etc/hosts; each test sets the
    /// entries it needs and puts the file back afterwards.
    /// </summary>
    public class VersionCheckTests
    {
        class Hosts : IDisposable
        {
            readonly string original = File.ReadAllText("/etc/hosts");

            public Hosts(string license, string release)
            {
                // Keeps only lines without lookup.example, so each test starts from exactly the
                // entries it sets.
                string kept = string.Join("\n", original.Split('\n').Where(l => !l.Contains("lookup.example")));
                // A null address leaves the name out, so its lookup fails.
                if (license != null) kept += "\n" + license + " license-lookup.example";
                if (release != null) kept += "\n" + release + " current-release-lookup.example";
                File.WriteAllText("/etc/hosts", kept + "\n");
            }

            public void Dispose() { File.WriteAllText("/etc/hosts", original); }
        }

        const string Consent = "Check for New Version";

        [Fact]
        public void Refused_MakesNoLookup_AndShowsNothingMore()
        {
            // Refusing at the consent dialog means no lookup is made, so License_IP_String stays
            // empty.
            using (new Hosts("127.0.0.2", "127.0.0.2"))
            using (var answers = new DialogAnswers(Consent, "Cancel Version Check", "Your Version is Current", "OK"))
            {
                var check = new WEBNoTrack_Version_Check();
                check.WNT_Version_Check();
                Assert.Equal(new[] { Consent }, answers.Seen);
                Assert.Equal("", check.License_IP_String);
            }
        }

        [Fact]
        public void SameFirstAddress_SaysTheVersionIsCurrent()
        {
            using (new Hosts("127.0.0.2", "127.0.0.2"))
            using (var answers = new DialogAnswers(Consent, "Check for New Version", "Your Version is Current", "OK"))
            {
                new WEBNoTrack_Version_Check().WNT_Version_Check();
                Assert.Equal(new[] { Consent, "Your Version is Current" }, answers.Seen);
            }
        }

        [Fact]
        public void DifferentAddress_OffersTheNewVersion_DownloadStartsTheDownloadPage()
        {
            // The license and release addresses differ, so a new version is offered.
            using (new Hosts("127.0.0.2", "127.0.0.3"))
            {
                using (var answers = new DialogAnswers(Consent, "Check for New Version", "New Version is Available", "Cancel Version Update"))
                {
                    new WEBNoTrack_Version_Check().WNT_Version_Check();
                    Assert.Equal(new[] { Consent, "New Version is Available" }, answers.Seen);
                }
                using (var answers = new DialogAnswers(Consent, "Check for New Version", "New Version is Available", "Download Newest Version"))
                {
                    // Download starts the page. Debian's Mono 6.8 cannot hand an address to the
                    // desktop's opener: its Process.Start throws instead.
                    Assert.Throws<Win32Exception>(() => new WEBNoTrack_Version_Check().WNT_Version_Check());
                    Assert.Equal(new[] { Consent, "New Version is Available" }, answers.Seen);
                }
            }
        }

        [Fact]
        public void Address198OrAFailedLookup_ShowsNothingMore()
        {
            // A license address with 198 as its third part, or no license entry at all: either way
            // the check stops after consent and WNT_License_DDNS_Server_Active stays false.
            foreach (string license in new[] { "127.0.198.1", null })
            {
                using (new Hosts(license, "127.0.0.3"))
                using (var answers = new DialogAnswers(Consent, "Check for New Version", "New Version is Available", "Cancel Version Update"))
                {
                    var check = new WEBNoTrack_Version_Check();
                    check.WNT_Version_Check();
                    Assert.Equal(new[] { Consent }, answers.Seen);
                    Assert.False(check.WNT_License_DDNS_Server_Active);
                }
            }
        }
    }
}
