/*
 * Drives the whitelist manager form against a Sandbox data folder that holds a whitelist file of
 * tab-separated domain and status-digit lines. Building the form stops the service and reads the
 * lines into five tabs by status. Apply rewrites the file and appends a change log under Whitelist
 * Reports. In these tests the service runs again after Cancel or OK, but it stays stopped once its
 * start mode reads Disabled. Private controls and click handlers are reached through reflection.
 * RunUntil acts from a timer tick inside Application.Run, so closing behaviour runs in a real
 * message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Windows.Forms;
using _WEBNoTrackWhiteListManager;
using Xunit;

namespace WEBNoTrack.Tests
{
    /// <summary>The whitelist manager on a data folder named by the WEBNoTrack_* variables.</summary>
    public class WhitelistManagerTests
    {
        /// <summary>
        /// Tab page field names, indexed by tab number minus one, so the helpers take tabs 1 to 5.
        /// </summary>
        static readonly string[] Tabs = { "WNT_11_tab_pg1_NewItems", "WNT_12_tab_pg2_Whitelist", "WNT_13_tab_pg3_Greylist", "WNT_14_tab_pg4_Blacklist", "WNT_15_tab_pg5_Remove" };

        static string Whitelist(string data) { return data + "/Persistent/bvchpaywurkrtaqa.txt"; }

        /// <summary>
        /// Apply writes its change logs here. Deleting this folder makes the next Apply fail, as
        /// the Apply test checks.
        /// </summary>
        static string Reports(string data) { return data + "/Persistent/Whitelist Reports"; }

        static string StatusLine(WNT_01_frm_Whitelist_Manager form) { return Private.Get<TextBox>(form, "WNT_40_txtbx_Status_Message").Text; }

        static bool Enabled(WNT_01_frm_Whitelist_Manager form, string button) { return Private.Get<Button>(form, button).Enabled; }

        static WNT_01_frm_Whitelist_Manager Open(Sandbox box, string lines, out string data)
        {
            data = box.DataFolder();
            File.WriteAllText(Whitelist(data), lines);
            return new WNT_01_frm_Whitelist_Manager();
        }

        /// <summary>The domains shown on tab 1 to 5, in display order.</summary>
        static string[] Shown(WNT_01_frm_Whitelist_Manager form, int tab)
        {
            // The "_0" prefix matches only numbered row boxes, which leaves out tab 1's
            // WEBDomainName_FreeForm box. Sorting by name gives display order because row numbers
            // are zero-padded to four digits. Only each box's first word, the domain, is kept.
            return Private.Get<TabPage>(form, Tabs[tab - 1]).Controls.Cast<Control>()
                .Where(c => c.Name.StartsWith("WNT_40_txtbx_tab_" + tab + "_WEBDomainName_0"))
                .OrderBy(c => c.Name).Select(c => c.Text.Split(' ')[0]).ToArray();
        }

        /// <summary>The radio button of one shown row: list is WhiteList, GreyList, BlackList or Remove.</summary>
        static RadioButton Choice(WNT_01_frm_Whitelist_Manager form, int tab, int row, string list)
        {
            // Row 1 becomes "0001", which matches names such as WNT_60_RdioBtn_tab_2_Remove_0001
            // inside panel WNT_70_Panel_tab_2_0001.
            string number = row.ToString("0000");
            Control panel = Private.Get<TabPage>(form, Tabs[tab - 1]).Controls["WNT_70_Panel_tab_" + tab + "_" + number];
            return (RadioButton)panel.Controls["WNT_60_RdioBtn_tab_" + tab + "_" + list + "_" + number];
        }

        /// <summary>The rows of the newest change log in the report folder.</summary>
        static string[] LastReport(string data)
        {
            // The newest report is taken to be the last file in name order. Only text after its
            // last "Begin Whitelist Change Log" is kept, runs of spaces collapse to one, and only
            // rows naming a ".com" remain, for example "b.com New_Table_Entry
            // Blacklisted_Web_Domain".
            string text = File.ReadAllText(Directory.GetFiles(Reports(data)).OrderBy(f => f).Last());
            string log = text.Substring(text.LastIndexOf("Begin Whitelist Change Log"));
            return log.Split('\n').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l.Contains(".com")).ToArray();
        }

        static void RunUntil(Form form, Action press)
        {
            // Application.Run blocks until the form closes, so the action runs from a timer tick
            // inside that loop. The timer is stopped first so the action runs once, and the action
            // must end with the form closing or Run never returns.
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate { timer.Stop(); press(); };
            timer.Start();
            Application.Run(form);
        }

        static ServiceControllerStatus RunningService(Sandbox box)
        {
            // The service is started and awaited for up to 20 seconds, so that the stop the form
            // performs can be observed.
            box.InstallService("v1.0.5.3");
            var controller = new ServiceController { ServiceName = "PelteVo" };
            controller.Start();
            Assert.True(Wait.Until(() => { controller.Refresh(); return controller.Status == ServiceControllerStatus.Running; }, 20000));
            return controller.Status;
        }

        /// <summary>
        /// A new controller each call reads the current status, not a cached one.
        /// </summary>
        static ServiceControllerStatus ServiceStatus() { return new ServiceController { ServiceName = "PelteVo" }.Status; }

        [Fact]
        public void Open_StopsTheService_CreatesAMissingFile_AndReadsLinesIntoTheFiveTabs()
        {
            using (var box = new Sandbox())
            {
                string data = box.DataFolder();
                RunningService(box);
                using (var form = new WNT_01_frm_Whitelist_Manager())
                {
                    // Constructing the form alone stops the service and creates an empty whitelist
                    // file.
                    Assert.Equal(ServiceControllerStatus.Stopped, ServiceStatus());
                    Assert.Equal("", File.ReadAllText(Whitelist(data)));
                    Assert.Empty(Shown(form, 1));
                }

                // The status digit picks the tab: 1 for new items, 4 for whitelist, 2 for
                // greylist, 3 for blacklist and 5 for remove.
                File.WriteAllText(Whitelist(data), "new.com\t1\nwhite.com\t4\ngrey.com\t2\nblack.com\t3\ngone.com\t5\n");
                using (var form = new WNT_01_frm_Whitelist_Manager())
                {
                    Assert.Equal(new[] { "new.com" }, Shown(form, 1));
                    // A new item starts with BlackList chosen.
                    Assert.True(Choice(form, 1, 1, "BlackList").Checked);
                    Assert.Equal(new[] { "white.com" }, Shown(form, 2));
                    Assert.Equal(new[] { "grey.com" }, Shown(form, 3));
                    Assert.Equal(new[] { "black.com" }, Shown(form, 4));
                    Assert.Equal(new[] { "gone.com" }, Shown(form, 5));
                    Assert.True(Enabled(form, "WNT_20_btn_OK"));
                }
            }
        }

        [Fact]
        public void Open_LookupFailureOrABadLine_ShowsTheErrorAndLeavesOnlyCancel()
        {
            using (var box = new Sandbox())
            {
                // With the user name variable removed, the lookup in the constructor fails, and
                // only Cancel stays enabled.
                box.Set("WEBNoTrack_UserName", null);
                using (var form = new WNT_01_frm_Whitelist_Manager())
                {
                    Assert.StartsWith("Fatal Error: Could NOT Find WEBNoTrack Data Files:[Environment Variable WEBNoTrack_UserName", StatusLine(form));
                    Assert.False(Enabled(form, "WNT_20_btn_OK") || Enabled(form, "WNT_20_btn_Apply"));
                    Assert.True(Enabled(form, "WNT_20_btn_Cancel"));
                }

                string data;
                // "x" in the status column is not a number, so the read fails.
                using (var form = Open(box, "a.com\tx\n", out data))
                {
                    Assert.StartsWith("Fatal READ WhiteList File Processing Error:", StatusLine(form));
                    Assert.False(Enabled(form, "WNT_20_btn_OK") || Enabled(form, "WNT_20_btn_Apply"));
                    Assert.True(Enabled(form, "WNT_20_btn_Cancel"));
                }
            }
        }

        [Fact]
        public void FreeFormDomain_Apply_StoresLowerCaseSortedReportsAndRebuilds_WildcardSavesNothingAndOkStaysOpen()
        {
            using (var box = new Sandbox())
            {
                string data;
                using (var form = Open(box, "zeta.com\t4\n", out data))
                {
                    // The mixed-case free-form entry is stored lower-cased with status 2 from the
                    // GreyList choice. The file is ordered with alpha.com before zeta.com, the
                    // report gives its old status as Unknown_Status, and the box goes back to its
                    // prompt text.
                    Private.Get<TextBox>(form, "WNT_40_txtbx_tab_1_WEBDomainName_FreeForm").Text = "Alpha.COM";
                    Private.Get<RadioButton>(form, "WNT_60_RdioBtn_tab_1_GreyList_FreeForm").Checked = true;
                    Private.Click(form, "WNT_20_btn_Apply_Click");

                    Assert.Equal(new[] { "alpha.com\t2", "zeta.com\t4" }, File.ReadAllLines(Whitelist(data)));
                    Assert.Equal(new[] { "alpha.com Unknown_Status Graylisted_Web_Domain" }, LastReport(data));
                    Assert.Equal(new[] { "alpha.com" }, Shown(form, 3));
                    Assert.Equal("Enter a Full or Partial WEB Domain Name.", Private.Get<TextBox>(form, "WNT_40_txtbx_tab_1_WEBDomainName_FreeForm").Text);

                    // A wildcard blocks the whole Apply, so the Remove choice made alongside it is
                    // not saved either and the file is unchanged.
                    Private.Get<TextBox>(form, "WNT_40_txtbx_tab_1_WEBDomainName_FreeForm").Text = "ads*.com";
                    Choice(form, 2, 1, "Remove").Checked = true;
                    Private.Click(form, "WNT_20_btn_Apply_Click");

                    Assert.Equal("Domain Name [ads*.com] contains a Wildcard Character (*) which is not supported.", StatusLine(form));
                    Assert.Equal(new[] { "alpha.com\t2", "zeta.com\t4" }, File.ReadAllLines(Whitelist(data)));

                    // closingsOnOk records the closing count when OK returns. A value of 0 shows
                    // that OK did not close the form while the wildcard error stood, and the
                    // message stayed on the status line. The later form.Close ends the loop.
                    int closings = 0, closingsOnOk = -1;
                    string shownOnOk = null;
                    form.FormClosing += delegate { closings++; };
                    RunUntil(form, () => { Private.Click(form, "WNT_20_btn_OK_Click"); closingsOnOk = closings; shownOnOk = StatusLine(form); form.Close(); });
                    Assert.Equal(0, closingsOnOk);
                    Assert.Equal("Domain Name [ads*.com] contains a Wildcard Character (*) which is not supported.", shownOnOk);
                }
            }
        }

        [Fact]
        public void Apply_ReclassifiesAndRemoves_AndTheReportPairsEachRowWithItsOwnFromStatus()
        {
            using (var box = new Sandbox())
            {
                string data;
                using (var form = Open(box, "a.com\t4\nb.com\t1\n", out data))
                {
                    // Apply with no changes still moves b.com from new (1) to blacklist (3),
                    // because BlackList is the default choice for new items. The expected file
                    // lists b.com with 3 before a.com with 4.
                    Private.Click(form, "WNT_20_btn_Apply_Click");

                    Assert.Equal(new[] { "b.com\t3", "a.com\t4" }, File.ReadAllLines(Whitelist(data)));
                    Assert.Equal(new[] { "b.com New_Table_Entry Blacklisted_Web_Domain" }, LastReport(data));

                    // After the rebuild, tab 2 row 1 is a.com and tab 4 row 1 is b.com. Each
                    // report row pairs that domain's own old status with its new one.
                    Choice(form, 2, 1, "Remove").Checked = true;
                    Choice(form, 4, 1, "GreyList").Checked = true;
                    Private.Click(form, "WNT_20_btn_Apply_Click");

                    Assert.Equal(new[] { "b.com\t2", "a.com\t5" }, File.ReadAllLines(Whitelist(data)));
                    Assert.Equal(new[] { "b.com Blacklisted_Web_Domain Graylisted_Web_Domain", "a.com Whitelisted_Web_Domain Delete_Table_Entry" }, LastReport(data));
                    Assert.Equal(new[] { "a.com" }, Shown(form, 5));
                    // Apply saves but leaves the form open.
                    Assert.False(form.IsDisposed);

                    Directory.Delete(Reports(data), true);
                    Private.Click(form, "WNT_20_btn_Apply_Click");
                    Assert.StartsWith("Fatal WRITE WhiteList File Processing Error:", StatusLine(form));
                }
            }
        }

        [Fact]
        public void OkSavesAndExits_CancelAndClosingSaveNothing_AndRestartTheServiceUnlessDisabled()
        {
            using (var box = new Sandbox())
            {
                string data = box.DataFolder();
                File.WriteAllText(Whitelist(data), "a.com\t4\n");
                RunningService(box);

                // Cancel drops the GreyList choice, so the file keeps status 4 and the service
                // comes back to Running.
                var form = new WNT_01_frm_Whitelist_Manager();
                RunUntil(form, () => { Choice(form, 2, 1, "GreyList").Checked = true; Private.Click(form, "WNT_20_btn_Cancel_Click"); });
                Assert.Equal(new[] { "a.com\t4" }, File.ReadAllLines(Whitelist(data)));
                Assert.True(Wait.Until(() => ServiceStatus() == ServiceControllerStatus.Running, 20000));

                form = new WNT_01_frm_Whitelist_Manager();
                RunUntil(form, () => { Choice(form, 2, 1, "GreyList").Checked = true; Private.Click(form, "WNT_20_btn_OK_Click"); });
                Assert.Equal(new[] { "a.com\t2" }, File.ReadAllLines(Whitelist(data)));
                Assert.True(Wait.Until(() => ServiceStatus() == ServiceControllerStatus.Running, 20000));

                // A form is opened and disposed before the start mode is set to Disabled. The next
                // form is then closed through its message loop, and the two-second sleep gives any
                // restart time to show before Stopped is asserted.
                new WNT_01_frm_Whitelist_Manager().Dispose();
                File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("WINDOWS_STANDIN_DIR"), "services/PelteVo/StartMode"), "Disabled");
                form = new WNT_01_frm_Whitelist_Manager();
                RunUntil(form, () => form.Close());
                System.Threading.Thread.Sleep(2000);
                Assert.Equal(ServiceControllerStatus.Stopped, ServiceStatus());
            }
        }

        [Fact]
        public void CookieProcessing_YesDeletesTheInstructions_NoKeepsThem_WithoutThemANotice()
        {
            using (var box = new Sandbox())
            {
                string data;
                using (var form = Open(box, "", out data))
                {
                    string instructions = data + "/Persistent/zmcfrkuxzadxmpbl.bin";
                    File.WriteAllText(instructions, "custom");
                    // DialogAnswers presses buttons in the given order. "No" keeps the
                    // instructions file and "Yes" deletes it. Once the file is gone, only the "NO
                    // Application Changes." notice appears, which the Seen counts confirm.
                    using (var answers = new DialogAnswers("Verify Resetting Application to Defaults.", "No", "NO Application Changes.", "OK"))
                    {
                        Private.Click(form, "WNT_95_msi_CookieProcessing_Click");
                        Assert.Equal(2, answers.Seen.Count);
                    }
                    Assert.True(File.Exists(instructions));

                    using (var answers = new DialogAnswers("Verify Resetting Application to Defaults.", "Yes", "Application Defaults.", "OK"))
                    {
                        Private.Click(form, "WNT_95_msi_CookieProcessing_Click");
                        Assert.Equal(2, answers.Seen.Count);
                    }
                    Assert.False(File.Exists(instructions));

                    using (var answers = new DialogAnswers("NO Application Changes.", "OK"))
                    {
                        Private.Click(form, "WNT_95_msi_CookieProcessing_Click");
                        Assert.Single(answers.Seen);
                    }
                }
            }
        }

        [Fact]
        public void ReportsView_UserGuide_About_AndTheCapNoteWhenSwitchingTabs()
        {
            using (var box = new Sandbox())
            {
                var lines = new StringBuilder();
                // Eighty whitelisted domains exceed the display cap of 75.
                for (int i = 0; i < 80; i++) lines.Append("site" + i.ToString("00") + ".com\t4\n");
                string data;
                using (var form = Open(box, lines.ToString(), out data))
                {
                    string opened = box.FakeOpener();
                    // Reports view hands the report folder to the desktop opener.
                    Private.Click(form, "WNT_95_msi_ReportsView_Click");
                    Assert.True(Wait.Until(() => File.Exists(opened), 5000));
                    Assert.Equal(Reports(data), File.ReadAllText(opened).Trim());

                    File.Delete(opened);
                    Assert.Equal(Path.GetDirectoryName(form.GetType().Assembly.Location) + "/WEBNoTrack_UserGuide.pdf",
                                 Private.OpenUserGuide(box, form, "WNT_95_msi_HelpUserGuide_Click"));

                    form.Show();
                    Private.Click(form, "WNT_95_msi_HelpAbout_Click");
                    Control about = Private.Get<Control>(form, "oWNT_About");
                    Assert.True(about.Visible);
                    Private.Click(about, "WNT_20_btn_OK_Click");
                    Assert.False(about.Visible);

                    TabControl tabs = Private.Get<TabControl>(form, "WNT_10_tabctl");
                    // Opening tab 2 shows the cap note and 75 of the 80 rows. Going back to tab 1
                    // resets the status line to a single space.
                    tabs.SelectedIndex = 1;
                    Assert.Equal("NOTE: Only the First 75 Domains are Displayed.", StatusLine(form));
                    Assert.Equal(75, Shown(form, 2).Length);
                    tabs.SelectedIndex = 0;
                    Assert.Equal(" ", StatusLine(form));
                }
            }
        }
    }
}
