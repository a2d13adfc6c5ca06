/*
 * Tests the PelteVo service manager form mostly without a message loop. It checks radio buttons
 * and calls the private click and timer handlers by reflection, then compares the status line and
 * the enabled controls with the service's state, read through a fresh ServiceController and the
 * files under services/PelteVo. The service runs as its own process under mono-service, so tests
 * wait for it to come up or go down, and most tests that start it stop it again.
 */
using System;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using _PelteVoController;
using Xunit;

namespace WEBNoTrack.Tests
{
    /// <summary>
    /// The service manager on service v1.2.5.3g installed and registered as PelteVo in the Service
    /// Control Manager stand-in; the service runs under mono-service as a separate process.
    /// </summary>
    public class PelteVoControllerTests
    {
        static string StandInFile(string name)
        {
            // One file of the PelteVo registration, e.g. StartMode or service.lock.
            return Path.Combine(Environment.GetEnvironmentVariable("WINDOWS_STANDIN_DIR"), "services/PelteVo", name);
        }

        static ServiceControllerStatus Status()
        {
            // A new controller on each call, because Status is read once per instance and kept
            // until Refresh.
            var controller = new ServiceController { ServiceName = "PelteVo" };
            return controller.Status;
        }

        static T Control<T>(PelteVoController form, string name) { return Private.Get<T>(form, name); }

        static string StatusLine(PelteVoController form) { return Control<TextBox>(form, "WNT_Status_txt").Text; }

        static PelteVoController Installed(Sandbox box)
        {
            // Both must exist before the form is built, since the form reads the service state in
            // its constructor, as the not-installed test shows.
            box.DataFolder();
            box.InstallService("v1.2.5.3g");
            return new PelteVoController();
        }

        static void Apply(PelteVoController form, string radio)
        {
            // Checking the radio button does nothing on its own; the OK click applies it.
            Control<RadioButton>(form, radio).Checked = true;
            Private.Click(form, "WNT_OK_btn_Click");
        }

        [Fact]
        public void Open_ShowsStatus_PreselectsTheReverseAction_AndRefreshesEvery5Seconds()
        {
            using (var box = new Sandbox())
            using (var form = Installed(box))
            {
                Assert.Equal("WEBNoTrack Service Status: Stopped.", StatusLine(form));
                Assert.True(Control<RadioButton>(form, "WNT_Start_rbtn").Checked);
                Assert.True(Control<Button>(form, "WNT_OK_btn").Enabled);
                Assert.False(Control<RadioButton>(form, "WNT_Stop_rbtn").Enabled);
                Assert.False(Control<RadioButton>(form, "WNT_Restart_rbtn").Enabled);
                Assert.False(Control<RadioButton>(form, "WNT_Disable_rbtn").Enabled);
                // A Windows Forms timer ticks only inside a message loop, so the test calls
                // OnTimedEvent itself.
                Timer timer = Control<Timer>(form, "WNT_Timer");
                Assert.True(timer.Enabled);
                Assert.Equal(5000, timer.Interval);

                // Started outside the form, so only a refresh can show Running.
                new ServiceController { ServiceName = "PelteVo" }.Start();
                Assert.True(Wait.Until(() => Status() == ServiceControllerStatus.Running, 20000));
                Private.Call(form, "OnTimedEvent", null, EventArgs.Empty);
                Assert.Equal("WEBNoTrack Service Status: Running.", StatusLine(form));
            }
        }

        [Fact]
        public void Open_ServiceNotInstalled_LeavesOnlyExitAboutAndCancel()
        {
            // No InstallService call here, so PelteVo is not registered and the lookup throws.
            using (var box = new Sandbox())
            using (var form = new PelteVoController())
            {
                Assert.Equal("The WEBNoTrack Service is Not installed.  Please re-run the installation program.\r\nError:[Service PelteVo was not found on computer '.'.].", StatusLine(form));
                Assert.False(Control<Button>(form, "WNT_OK_btn").Enabled);
                Assert.True(Control<Button>(form, "WNT_Cancel_btn").Enabled);
                foreach (string item in new[] { "WNT_Start_msi", "WNT_Stop_msi", "WNT_Restart_msi", "WNT_Disable_msi" })
                {
                    Assert.False(Control<ToolStripMenuItem>(form, item).Enabled);
                }
                Assert.True(Control<ToolStripMenuItem>(form, "WNT_Exit_msi").Enabled);
                Assert.True(Control<ToolStripMenuItem>(form, "WNT_About_msi").Enabled);
                Assert.False(Control<Timer>(form, "WNT_Timer").Enabled);
            }
        }

        [Fact]
        public void ApplyStart_SetsAutomatic_StartsAndWaitsForRunning_ThenActionStopStops_EachWaitEndsAfterAMinute()
        {
            using (var box = new Sandbox())
            using (var form = Installed(box))
            {
                // Set to Manual first so the test can see Start change it; ChangeStartMode stores
                // Automatic as Auto.
                File.WriteAllText(StandInFile("StartMode"), "Manual");

                Apply(form, "WNT_Start_rbtn");

                Assert.Equal("Auto", File.ReadAllText(StandInFile("StartMode")));
                Assert.Equal(ServiceControllerStatus.Running, Status());
                Assert.Equal("WEBNoTrack Service Status: Running.", StatusLine(form));
                // After each change the reverse action is preselected.
                Assert.True(Control<RadioButton>(form, "WNT_Stop_rbtn").Checked);
                Assert.True(IxdeRen.WaitForCount(1));

                // The menu item acts at once, without OK.
                Private.Click(form, "WNT_Stop_msi_Click");

                Assert.Equal(ServiceControllerStatus.Stopped, Status());
                Assert.Equal("WEBNoTrack Service Status: Stopped.", StatusLine(form));
                Assert.True(IxdeRen.WaitForCount(0));

                // A service that does not stop: the stop request stays pending while it is paused.
                Apply(form, "WNT_Start_rbtn");
                string service = File.ReadAllText(StandInFile("service.lock")).Trim();
                // SIGSTOP pauses the service, so the SIGTERM sent by Stop stays pending and the
                // process stays alive; the form's wait ends after a minute with Running still
                // shown.
                Sandbox.Run("kill", "-STOP " + service);
                Private.Click(form, "WNT_Stop_msi_Click");
                Assert.Equal("WEBNoTrack Service Status: Running.", StatusLine(form));
                // SIGCONT lets the pending SIGTERM through, so the service stops.
                Sandbox.Run("kill", "-CONT " + service);
                Assert.True(Wait.Until(() => Status() == ServiceControllerStatus.Stopped, 30000));

                // A service whose folder is gone: the start request is taken, but it never runs.
                Directory.Delete(Path.Combine(box.Root, "v1.2.5.3g/service"), true);
                // The start request is accepted, yet no process stays alive under the lock file,
                // so the status line still reads Stopped.
                Apply(form, "WNT_Start_rbtn");
                Assert.Equal("WEBNoTrack Service Status: Stopped.", StatusLine(form));
            }
        }

        [Fact]
        public void ApplyRestart_StopsAndStartsANewServiceProcess()
        {
            using (var box = new Sandbox())
            using (var form = Installed(box))
            {
                Apply(form, "WNT_Start_rbtn");
                // The lock file holds the service process id; a restart changes it.
                string first = File.ReadAllText(StandInFile("service.lock"));

                Apply(form, "WNT_Restart_rbtn");

                Assert.Equal(ServiceControllerStatus.Running, Status());
                Assert.NotEqual(first, File.ReadAllText(StandInFile("service.lock")));
                // Stopped again so no service process outlives the test.
                Apply(form, "WNT_Stop_rbtn");
            }
        }

        [Fact]
        public void ApplyDisable_StopsAndDisables_ThenOnlyStartIsOffered_AndStartEnablesAgain()
        {
            using (var box = new Sandbox())
            {
                using (var form = Installed(box))
                {
                    Apply(form, "WNT_Start_rbtn");
                    Apply(form, "WNT_Disable_rbtn");
                    Assert.Equal(ServiceControllerStatus.Stopped, Status());
                    Assert.Equal("Disabled", File.ReadAllText(StandInFile("StartMode")));
                }
                // A new form reads the Disabled mode when it is built and offers Start only.
                using (var form = new PelteVoController())
                {
                    Assert.True(Control<RadioButton>(form, "WNT_Start_rbtn").Checked);
                    Assert.True(Control<ToolStripMenuItem>(form, "WNT_Start_msi").Enabled);
                    Assert.False(Control<RadioButton>(form, "WNT_Disable_rbtn").Enabled);
                    Assert.False(Control<ToolStripMenuItem>(form, "WNT_Disable_msi").Enabled);

                    Private.Click(form, "WNT_Start_msi_Click");

                    // Start first sets a disabled service to Auto; without that, starting would
                    // throw, because a Disabled mode refuses to start.
                    Assert.Equal("Auto", File.ReadAllText(StandInFile("StartMode")));
                    Assert.Equal(ServiceControllerStatus.Running, Status());
                    Apply(form, "WNT_Stop_rbtn");
                }
            }
        }

        [Fact]
        public void HelpAbout_ShowsTheAboutPanel_ItsOkHidesIt_AndUserGuideGoesToTheOpener()
        {
            using (var box = new Sandbox())
            using (var form = Installed(box))
            {
                // Shown so the panel's Visible reflects its own state, not that of a hidden
                // parent.
                form.Show();
                Private.Click(form, "WNT_About_msi_Click");
                Control about = Private.Get<Control>(form, "oWNT_About");
                Assert.True(about.Visible);
                // The panel is a child control of the form, not a separate window.
                Assert.Same(form, about.Parent);
                Private.Click(about, "WNT_20_btn_OK_Click");
                Assert.False(about.Visible);

                Assert.Equal(Path.GetDirectoryName(form.GetType().Assembly.Location) + "/WEBNoTrack_UserGuide.pdf",
                             Private.OpenUserGuide(box, form, "WNT_User_Guide_msi_Click"));
            }
        }

        [Fact]
        public void ExitButtonAndExitMenu_EndTheProgram()
        {
            using (var box = new Sandbox())
            {
                foreach (string handler in new[] { "WNT_Cancel_btn_Click", "WNT_Exit_msi_Click" })
                {
                    var form = Installed(box);
                    // A Windows Forms timer fires inside Application.Run, so the click comes once
                    // the loop runs; stopping the timer in its tick keeps it to one click.
                    var press = new Timer { Interval = 300 };
                    press.Tick += delegate { press.Stop(); Private.Click(form, handler); };
                    press.Start();
                    // Run returns when the form closes; IsDisposed shows the handler closed the
                    // form rather than hid it.
                    Application.Run(form);
                    Assert.True(form.IsDisposed);
                }
            }
        }
    }
}
