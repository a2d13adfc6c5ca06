/*
 * Windows Forms window that shows and changes the state of the Windows service named PelteVo. The
 * constructor reads the service status, checks a default radio button and sets which buttons and
 * menu items are enabled. The Apply Action button and the Action menu both route to the Action_*
 * methods. These check the current status, call Start_PelteVo or Stop_PelteVo, and then recompute
 * the enabled controls. Start and stop first set the start mode through WMI, then block while
 * polling the status. A 5 s timer rewrites the status text, and every status message restarts that
 * timer.
 */
#region

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Diagnostics;
using System.Management;
using _WEBNoTrackNETSupport;
using _WEBNoTrack_About;

#endregion

namespace _PelteVoController
{
    /// <summary>
    /// Class PelteVoController
    /// </summary>
    public class PelteVoController : Form
    {
        private IContainer components;
        private Label WNT_Select_Lbl;
        private TextBox WNT_Status_txt;
        private Button WNT_OK_btn;
        private Button WNT_Cancel_btn;
        /// <summary>
        /// Bound to the service name PelteVo in InitializeComponent. ServiceController caches
        /// Status, so every method calls Refresh before reading it.
        /// </summary>
        private ServiceController WNT_Service_ctlr;
        /// <summary>
        /// Interval 5000 ms. Each tick rewrites the status line, and DisplayStatusMessage restarts
        /// it, so the next tick falls 5 s after the latest message.
        /// </summary>
        private Timer WNT_Timer;
        private MenuStrip WNT_Menu;
        private ToolStripMenuItem WNT_Action_ms;
        private ToolStripMenuItem WNT_Help_ms;
        private ToolStripMenuItem WNT_Start_msi;
        private ToolStripMenuItem WNT_Stop_msi;
        private ToolStripMenuItem WNT_About_msi;
        private ToolStripMenuItem WNT_Restart_msi;
        private ToolStripMenuItem WNT_Disable_msi;
        private ToolStripMenuItem WNT_Exit_msi;
        private RadioButton WNT_Stop_rbtn;
        private RadioButton WNT_Restart_rbtn;
        private RadioButton WNT_Disable_rbtn;
        private RadioButton WNT_Start_rbtn;

        /// <summary>
        /// ServiceStartup holds the WMI StartMode string read by the last
        /// SetStartup_PelteVo call.
        /// </summary>
        private string ServicePath;
        private string ServiceStartup;
        /// <summary>
        /// Set only in the constructor from GetStartup_PelteVo, so it reflects what was read at
        /// launch. It is used only by the last block of SetApplyActionButton.
        /// </summary>
        private bool bServiceisDisabled;

        /// <summary>
        /// Read only by the About handler, which does nothing while it is true.
        /// </summary>
        private bool bEventinProcess;

        /// <summary>
        /// Both guide paths are built once in the constructor from the executable's folder and used
        /// by the User Guide menu item.
        /// </summary>
        private string NoTrackUserGuideDirectory;
        private string NoTrackUserGuide;
        /// <summary>
        /// A new Process is created on each User Guide click; this field keeps only the latest one.
        /// </summary>
        private Process WNT_View_User_Guide;
        private ToolStripMenuItem WNT_User_Guide_msi;
        /// <summary>
        /// Created hidden in the constructor and added as a child control of this form, so the
        /// About menu item shows it inside the window rather than as a separate window.
        /// </summary>
        private WEBNoTrack_About_frm oWNT_About;
        public PelteVoController()
        {
            // Must run first: every control used below is created in InitializeComponent.
            InitializeComponent();

            // Event Handlers.
            WNT_Start_msi.Click +=new EventHandler(WNT_Start_msi_Click);
            WNT_Stop_msi.Click += new EventHandler(WNT_Stop_msi_Click);
            WNT_Restart_msi.Click += new EventHandler(WNT_Restart_msi_Click);
            WNT_Disable_msi.Click += new EventHandler(WNT_Disable_msi_Click);
            WNT_Exit_msi.Click += new EventHandler(WNT_Exit_msi_Click);
            
            WNT_About_msi.Click += new EventHandler(WNT_About_msi_Click);

            oWNT_About = new WEBNoTrack_About_frm();
            this.Controls.Add(oWNT_About);
            oWNT_About.Visible = false;
       
                        
            // Tooltips
            ToolTip WNT_OK_btn_Tip = new ToolTip();
            WNT_OK_btn_Tip.SetToolTip(this.WNT_OK_btn, "Apply Requested Action to the WEBNoTrack Service.");

            ToolTip WNT_Cancel_btn_Tip = new ToolTip();
            WNT_Cancel_btn_Tip.SetToolTip(this.WNT_Cancel_btn, "Discard any Changes and Exit this Application.");

            ToolTip WNT_Start_rbtn_Tip = new ToolTip();
            WNT_Start_rbtn_Tip.SetToolTip(this.WNT_Start_rbtn, "Start the WEBNoTrack Service and Application.");

            ToolTip WNT_Stop_rbtn_Tip = new ToolTip();
            WNT_Stop_rbtn_Tip.SetToolTip(this.WNT_Stop_rbtn, "Stop the WEBNoTrack Service and Application.");

            ToolTip WNT_Restart_rbtn_Tip = new ToolTip();
            WNT_Restart_rbtn_Tip.SetToolTip(this.WNT_Restart_rbtn, "Stop then Start the WEBNoTrack Service and Application.");

            ToolTip WNT_Disable_rbtn_Tip = new ToolTip();
            WNT_Disable_rbtn_Tip.SetToolTip(this.WNT_Disable_rbtn, "Stop then Disable the WEBNoTrack Service and Application.");

            NoTrackUserGuideDirectory = Application.StartupPath;
            // Replace changes every occurrence of the substring. For example, a start path ending
            // in \App\Control becomes \App\UserGuide, and the guide file is looked for in that
            // folder.
            NoTrackUserGuideDirectory = NoTrackUserGuideDirectory.Replace("\\Control", "\\UserGuide");
            NoTrackUserGuide = NoTrackUserGuideDirectory + "\\WEBNoTrack_UserGuide.pdf";

            try
            {
                WNT_Timer.Enabled = true;
                // The tick handler is attached before the first status read, so if a later step
                // throws, the catch block's Stop still leaves it attached but idle.
                WNT_Timer.Tick +=new EventHandler(OnTimedEvent);

                WNT_Service_ctlr.Refresh();
                // The value is discarded. Reading Status throws when no service of that name
                // exists, which sends control to the catch block below.
                _ = WNT_Service_ctlr.Status;

				Startup_PelteVo oWNT_Startup = new Startup_PelteVo();
				// The result decides whether SetApplyActionButton will offer Start alone even if
				// the radio state suggests otherwise.
				bServiceisDisabled = oWNT_Startup.GetStartup_PelteVo();

                DisplayPelteVoStatus();

                // Order matters here. Checking a radio fires CheckedChanged, which already calls
                // SetApplyActionButton. The explicit call after it also covers the case where the
                // checked radio did not change.
                SetOptionsBasedonServiceStatus();
                SetApplyActionButton();

				// Start Timer Control 
                WNT_Timer.Start();
            }
            catch (Exception ex)
            {
                // Any exception in the setup above is reported as a missing service, together with
                // the exception message that tells the real cause.
                DisplayStatusMessage("The WEBNoTrack Service is Not installed.  Please re-run the installation program.\r\nError:[" + ex.Message + "].");
                
                // With no usable service, only Start stays enabled among the radios, and Exit and
                // About stay available.
                WNT_Stop_rbtn.Enabled = false;
                WNT_Restart_rbtn.Enabled = false;
                WNT_Disable_rbtn.Enabled = false;

                WNT_OK_btn.Enabled = false;
                WNT_Cancel_btn.Enabled = true;

                WNT_Start_msi.Enabled = false;
                WNT_Stop_msi.Enabled = false;
                WNT_Restart_msi.Enabled = false;
                WNT_Disable_msi.Enabled = false;
                WNT_Exit_msi.Enabled = true;

                WNT_About_msi.Enabled = true;

                // Without this the 5 s tick would overwrite the install error with its own failure
                // message.
                WNT_Timer.Stop();
            }
        }

        /// <summary>
        /// Picks the radio that undoes the current state: Stop when Running, Start when Stopped.
        /// Pending or paused states change nothing. Setting Checked raises CheckedChanged on both
        /// the old and new radio, so SetApplyActionButton runs as a side effect.
        /// </summary>
        private void SetOptionsBasedonServiceStatus()
        {
            WNT_Service_ctlr.Refresh();

            if (WNT_Service_ctlr.Status == ServiceControllerStatus.Running)
            {
                WNT_Stop_rbtn.Checked = true;
            }

            if (WNT_Service_ctlr.Status == ServiceControllerStatus.Stopped)
            {
                WNT_Start_rbtn.Checked = true;
            }
        }
        /// <summary>
        /// Enables the Apply button only when the checked action makes sense for the current state.
        /// For example, with the service Running and Start checked, Apply is off; with it Stopped
        /// and Stop or Restart checked, Apply is off too. Status values other than Running and
        /// Stopped leave all controls as they were. Each radio change calls this twice, once for
        /// the radio unchecked and once for the one checked.
        /// </summary>
        private void SetApplyActionButton()
        {
            WNT_Service_ctlr.Refresh();

            if (WNT_Service_ctlr.Status == ServiceControllerStatus.Running)
            {
                if (WNT_Start_rbtn.Checked)
                {
                    // Start Running.
                    WNT_OK_btn.Enabled = false;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = false;
                    WNT_Stop_rbtn.Enabled = true;
                    WNT_Restart_rbtn.Enabled = true;
                    WNT_Disable_rbtn.Enabled = true;

                    WNT_Start_msi.Enabled = false;
                    WNT_Stop_msi.Enabled = true;
                    WNT_Restart_msi.Enabled = true;
                    WNT_Disable_msi.Enabled = true;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }

                if (WNT_Stop_rbtn.Checked)
                {
                    // Stop Running.
                    WNT_OK_btn.Enabled = true;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = false;
                    WNT_Stop_rbtn.Enabled = true;
                    WNT_Restart_rbtn.Enabled = true;
                    WNT_Disable_rbtn.Enabled = true;

                    WNT_Start_msi.Enabled = false;
                    WNT_Stop_msi.Enabled = true;
                    WNT_Restart_msi.Enabled = true;
                    WNT_Disable_msi.Enabled = true;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }

                if (WNT_Restart_rbtn.Checked)
                {
                    // Restart Running.
                    WNT_OK_btn.Enabled = true;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = false;
                    WNT_Stop_rbtn.Enabled = true;
                    WNT_Restart_rbtn.Enabled = true;
                    WNT_Disable_rbtn.Enabled = true;

                    WNT_Start_msi.Enabled = false;
                    WNT_Stop_msi.Enabled = true;
                    WNT_Restart_msi.Enabled = true;
                    WNT_Disable_msi.Enabled = true;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }

                if (WNT_Disable_rbtn.Checked)
                {
                    // Disable Running.
                    WNT_OK_btn.Enabled = true;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = false;
                    WNT_Stop_rbtn.Enabled = true;
                    WNT_Restart_rbtn.Enabled = true;
                    WNT_Disable_rbtn.Enabled = true;

                    WNT_Start_msi.Enabled = false;
                    WNT_Stop_msi.Enabled = true;
                    WNT_Restart_msi.Enabled = true;
                    WNT_Disable_msi.Enabled = true;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }
            }

            if (WNT_Service_ctlr.Status == ServiceControllerStatus.Stopped)
            {
                // When stopped, Stop and Restart are greyed out, but Disable stays reachable from
                // every branch except this one.
                if (WNT_Start_rbtn.Checked)
                {
                    // Start Not running.
                    WNT_OK_btn.Enabled = true;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = true;
                    WNT_Stop_rbtn.Enabled = false;
                    WNT_Restart_rbtn.Enabled = false;
                    WNT_Disable_rbtn.Enabled = false;

                    WNT_Start_msi.Enabled = true;
                    WNT_Stop_msi.Enabled = false;
                    WNT_Restart_msi.Enabled = false;
                    WNT_Disable_msi.Enabled = false;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }

                if (WNT_Stop_rbtn.Checked)
                {
                    // Stop Not Running.
                    WNT_OK_btn.Enabled = false;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = true;
                    WNT_Stop_rbtn.Enabled = false;
                    WNT_Restart_rbtn.Enabled = false;
                    WNT_Disable_rbtn.Enabled = true;

                    WNT_Start_msi.Enabled = true;
                    WNT_Stop_msi.Enabled = false;
                    WNT_Restart_msi.Enabled = false;
                    WNT_Disable_msi.Enabled = true;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }

                if (WNT_Restart_rbtn.Checked)
                {
                    // Restart Not Running.
                    WNT_OK_btn.Enabled = false;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = true;
                    WNT_Stop_rbtn.Enabled = false;
                    WNT_Restart_rbtn.Enabled = false;
                    WNT_Disable_rbtn.Enabled = true;

                    WNT_Start_msi.Enabled = true;
                    WNT_Stop_msi.Enabled = false;
                    WNT_Restart_msi.Enabled = false;
                    WNT_Disable_msi.Enabled = true;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }

                if (WNT_Disable_rbtn.Checked)
                {
                    // Disable Not Running.
                    WNT_OK_btn.Enabled = true;
                    WNT_Cancel_btn.Enabled = true;

                    WNT_Start_rbtn.Enabled = true;
                    WNT_Stop_rbtn.Enabled = false;
                    WNT_Restart_rbtn.Enabled = false;
                    WNT_Disable_rbtn.Enabled = true;

                    WNT_Start_msi.Enabled = true;
                    WNT_Stop_msi.Enabled = false;
                    WNT_Restart_msi.Enabled = false;
                    WNT_Disable_msi.Enabled = true;
                    WNT_Exit_msi.Enabled = true;

                    WNT_About_msi.Enabled = true;
                }
            }

			// Applied last so it overrides the Stopped branch. When the service was disabled at
			// launch and Start is checked, only Start can be chosen.
			if (bServiceisDisabled == true && WNT_Start_rbtn.Checked == true)
			{ 
				// Service Disabled, Start selected.
				WNT_OK_btn.Enabled = true;
				WNT_Cancel_btn.Enabled = true;

				WNT_Start_rbtn.Enabled = true;
				WNT_Stop_rbtn.Enabled = false;
				WNT_Restart_rbtn.Enabled = false;
				WNT_Disable_rbtn.Enabled = false;

				WNT_Start_msi.Enabled = true;
				WNT_Stop_msi.Enabled = false;
				WNT_Restart_msi.Enabled = false;
				WNT_Disable_msi.Enabled = false;
				WNT_Exit_msi.Enabled = true;

				WNT_About_msi.Enabled = true;
			}


        }

        /// <summary>
        /// The else-if chain runs at most one action, the first checked radio in the order Start,
        /// Stop, Restart, Disable. The Action_* methods catch their own errors, so this catch
        /// mainly covers the Refresh call.
        /// </summary>
        private void WNT_OK_btn_Click(object sender, EventArgs e)
        {
            try
            {
                WNT_Service_ctlr.Refresh();

                if (WNT_Start_rbtn.Checked == true)
                {
                    Action_Start_PelteVo();
                }
                else
                {
                    if (WNT_Stop_rbtn.Checked == true)
                    {
                        Action_Stop_PelteVo();
                    }
                    else
                    {
                        if (WNT_Restart_rbtn.Checked == true)
                        {
                            Action_Restart_PelteVo();
                        }
                        else
                        {
                            if (WNT_Disable_rbtn.Checked == true)
                            {
                                Action_Disable_PelteVo();
                            }
                        }

                    }
                }

            }
            catch (Exception oException)
            {
                DisplayStatusMessage("Error:[" + oException.Message + "].");
            }
        }

        private void WNT_Cancel_btn_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void PelteVoController_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All four radio handlers do the same thing. The rules live in SetApplyActionButton, so a
        /// new radio only needs to call it.
        /// </summary>
        private void WNT_Start_rbtn_CheckedChanged(object sender, EventArgs e)
        {
            SetApplyActionButton();
        }

        private void WNT_Stop_rbtn_CheckedChanged(object sender, EventArgs e)
        {
            SetApplyActionButton();
        }

        private void WNT_Restart_rbtn_CheckedChanged(object sender, EventArgs e)
        {
            SetApplyActionButton();
        }

        private void WNT_Disable_rbtn_CheckedChanged(object sender, EventArgs e)
        {
            SetApplyActionButton();
        }

        private void OnTimedEvent(object source, EventArgs EventArguments)
        {
            DisplayPelteVoStatus();
        }

        /// <summary>
        /// Menu items skip the radio selection and call the same Action_* methods as the Apply
        /// button, limited only by which items SetApplyActionButton left enabled.
        /// </summary>
        private void WNT_Start_msi_Click(object sender, EventArgs e)
        {
            Action_Start_PelteVo();
        }

        private void WNT_Stop_msi_Click(object sender, EventArgs e)
        {
            Action_Stop_PelteVo();
        }

        private void WNT_Restart_msi_Click(object sender, EventArgs e)
        {
            Action_Restart_PelteVo();
        }

        private void WNT_Disable_msi_Click(object sender, EventArgs e)
        {
            Action_Disable_PelteVo();
        }

        private void WNT_Exit_msi_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Starts the guide path as a process. A missing file or a missing PDF handler ends up as
        /// an error in the status line, not as a crash.
        /// </summary>
        private void WNT_User_Guide_msi_Click(object sender, EventArgs e)
        {
            try
            {
                WNT_View_User_Guide = new Process();
                WNT_View_User_Guide.StartInfo.FileName = NoTrackUserGuide;
                WNT_View_User_Guide.StartInfo.WorkingDirectory = NoTrackUserGuideDirectory;
                WNT_View_User_Guide.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                WNT_View_User_Guide.Start();
            }
            catch (Exception oException)
            {
                DisplayStatusMessage("Error:[" + oException.Message + "].");
            }
        }

        private void WNT_About_msi_Click(object sender, EventArgs e)
        {
            // Stopping the timer here keeps status ticks from writing over the window while the
            // About panel is shown. The next DisplayStatusMessage call starts it again.
            if (bEventinProcess == true) return;

            WNT_Timer.Stop();

            oWNT_About.Visible = true;
            // Placed inside the form's client area, below the 24-pixel-high menu strip.
            oWNT_About.Location = new Point(76, 35);
            oWNT_About.BringToFront();
            oWNT_About.Show();
        }

        /// <summary>
        /// Called by every timer tick and after each start or stop. Because it goes through
        /// DisplayStatusMessage, it overwrites whatever message was showing.
        /// </summary>
        private void DisplayPelteVoStatus()
        {
            try
            {
                WNT_Service_ctlr.Refresh();
                DisplayStatusMessage("WEBNoTrack Service Status: " + WNT_Service_ctlr.Status.ToString() + ".");

                // Keeps keyboard focus on Exit after each refresh, including every 5 s tick.
                WNT_Cancel_btn.Focus();
            }
            catch (Exception oException)
            {
                DisplayStatusMessage("WEBNoTrack Service NOT Installed - Please Rerun Installation.\r\nError:[" + oException.Message + "].");
            }
        }
        private void Action_Start_PelteVo()
        {
            try
            {
                WNT_Service_ctlr.Refresh();

                // A start request on a Running service only reports it. Any other state, including
                // pending ones, goes on to Start_PelteVo.
                if (WNT_Service_ctlr.Status == ServiceControllerStatus.Running)
                {
                    DisplayStatusMessage("WEBNoTrack Service is Already Running.");
                }
                else
                {

                    Start_PelteVo();
                }

                // Recomputed even when nothing was started, so the controls match the freshly read
                // status.
                SetApplyActionButton();
            }
            catch (Exception oException)
            {
                DisplayStatusMessage("Error:[" + oException.Message + "].");
            }
        }

        private void Action_Stop_PelteVo()
        {
            try
            {
                WNT_Service_ctlr.Refresh();

                // Mirrors Action_Start_PelteVo: only an already Stopped service is reported, and
                // any other status is sent to Stop_PelteVo.
                if (WNT_Service_ctlr.Status == ServiceControllerStatus.Stopped)
                {
                    DisplayStatusMessage("WEBNoTrack Service is Already Stopped.");
                }
                else
                {
                    Stop_PelteVo();
                }

                SetApplyActionButton();

            }
            catch (Exception oException)
            {
                DisplayStatusMessage("Error:[" + oException.Message + "].");
            }
        }
        private void Action_Restart_PelteVo()
        {
            try
            {
                WNT_Service_ctlr.Refresh();

                // A service that is not Running skips the stop and goes straight to the wait and
                // the Stopped check.
                if (WNT_Service_ctlr.Status == ServiceControllerStatus.Running)
                {
                    Stop_PelteVo();
                }

                // Blocks the UI thread for 2 s. Status is not refreshed after this sleep, so the
                // check below uses the value from Stop_PelteVo's last refresh or from the earlier
                // Refresh.
                System.Threading.Thread.Sleep(2000);

                // Only a confirmed Stopped state leads to a start. If the stop timed out while
                // still pending, the restart ends here with the status shown by Stop_PelteVo.
                if (WNT_Service_ctlr.Status == ServiceControllerStatus.Stopped)
                {
                    DisplayStatusMessage("Waiting to Restart WEBNoTrack Service - Please wait.");
                    // In total a restart of a running service blocks for the stop wait plus 4 s
                    // before Start_PelteVo begins its own wait.
                    System.Threading.Thread.Sleep(2000);
                    DisplayStatusMessage("Restarting WEBNoTrack Service - Please wait.");
                    Start_PelteVo();
                }

                SetApplyActionButton();
            }
            catch (Exception oException)
            {
                DisplayStatusMessage("Error:[" + oException.Message + "].");
            }
        }

        private void Action_Disable_PelteVo()
        {
            try
            {
                WNT_Service_ctlr.Refresh();

                // Only a Running service is stopped first. A Stopped one goes straight to changing
                // the start mode.
                if (WNT_Service_ctlr.Status == ServiceControllerStatus.Running)
                {
                    Stop_PelteVo();
                }

                DisplayStatusMessage("Waiting to Disable WEBNoTrack Service - Please wait.");
                System.Threading.Thread.Sleep(2000);

                DisplayStatusMessage("Disabling WEBNoTrack Service - Please wait.");
                // Runs after the optional stop, because Stop_PelteVo sets the mode to
                // Automatic; this call then leaves it Disabled.
                SetStartup_PelteVo("Disable");

                SetApplyActionButton();
            }
            catch (Exception oException)
            {
                // Also catches the InvalidOperationException that SetStartup_PelteVo throws on a
                // nonzero WMI return code, so that code reaches the status line.
                DisplayStatusMessage("Error:[" + oException.Message + "].");
            }
        }

        /// <summary>
        /// The start mode is set to Automatic before Start, since the service control manager
        /// refuses to start a disabled service. This is also how Start recovers a service that
        /// Disable left disabled.
        /// </summary>
        private void Start_PelteVo()
        {
            SetStartup_PelteVo("Enable");
            
            WNT_Service_ctlr.Start();
            // Shown right after the start request, before the wait, so it can appear even if the
            // service then fails to reach Running.
            DisplayStatusMessage("WEBNoTrack Service has been Started.");

            WNT_Service_ctlr.Refresh();
            // Blocks the UI thread, polling every 1500 ms, and leaves the loop once the service
            // reports Running or after 40 polls (60 s); the status shown next tells which.
            int iWaitCount = 0;
            while (WNT_Service_ctlr.Status != ServiceControllerStatus.Running && iWaitCount < 40)
            {
                System.Threading.Thread.Sleep(1500);
                WNT_Service_ctlr.Refresh();
                iWaitCount++;
            }

            DisplayPelteVoStatus();
            // Re-checks the opposite radio for the new state, which in turn updates the enabled
            // controls.
            SetOptionsBasedonServiceStatus();
        }

        /// <summary>
        /// Same shape as Start_PelteVo but waits up to 60 s for Stopped. The start mode is set to
        /// Automatic here too, so a stop never leaves the service disabled.
        /// </summary>
        private void Stop_PelteVo()
        {
            SetStartup_PelteVo("Enable");

            WNT_Service_ctlr.Stop();
            DisplayStatusMessage("WEBNoTrack Service has been Stopped.");

            WNT_Service_ctlr.Refresh();
            int iWaitCount = 0;
            while (WNT_Service_ctlr.Status != ServiceControllerStatus.Stopped && iWaitCount < 40)
            {
                System.Threading.Thread.Sleep(1500);
                WNT_Service_ctlr.Refresh();
                iWaitCount++;
            }

            DisplayPelteVoStatus();
            SetOptionsBasedonServiceStatus();
        }

        /// <summary>
        /// Reads and changes the service's start mode through the WMI Win32_Service object named
        /// PelteVo. StartMode reads back as "Auto", while ChangeStartMode takes "Automatic". Any
        /// argument other than Enable or Disable only reads the mode.
        /// </summary>
        private void SetStartup_PelteVo(string Startup)
        {
               ServicePath = "Win32_Service.Name='" + "PelteVo" + "'";

               ManagementObject oService = new ManagementObject(new ManagementPath(ServicePath));
               // This query throws when no such service exists, and the caller's catch reports it.
               ServiceStartup = oService["StartMode"].ToString();

               object[] paramList = new object[1];

               if (Startup == "Enable") 
               {
                   // When the mode is already Auto, no WMI call is made, so repeated start and
                   // stop requests cost only the read.
                   if (ServiceStartup != "Auto")
                   {
                       paramList[0] = "Automatic";
                       oService.InvokeMethod("ChangeStartMode", paramList);
                   }
               }
               
               if (Startup == "Disable")
               {
                   if (ServiceStartup != "Disabled")
                   {
                       paramList[0] = "Disabled";
                       // WMI reports a refusal, such as missing rights, as a nonzero return code.
                       object ReturnCode = oService.InvokeMethod("ChangeStartMode", paramList);
                       // ReturnCode is the boxed result of ChangeStartMode. Zero means success,
                       // and any other value becomes an exception for Action_Disable_PelteVo to
                       // display.
                       if (Convert.ToUInt32(ReturnCode) != 0)
                       {
                           throw new InvalidOperationException("The WEBNoTrack Service could NOT be Disabled - ChangeStartMode Return Code:[" + ReturnCode.ToString() + "]");
                       }
                   }
               }
        }

        /// <summary>
        /// The single writer of the status line, used for both status and errors.
        /// </summary>
        private void DisplayStatusMessage(string Message)
        {
            // ReadOnly is turned off and BackColor is set to the control color, so the box keeps
            // looking like a label rather than an edit field.
            WNT_Status_txt.ReadOnly = false;
            WNT_Status_txt.Text = Message;
            WNT_Status_txt.ForeColor = Color.Red;
            WNT_Status_txt.BackColor = System.Drawing.SystemColors.Control;
            // Repaints at once. Callers often go on to block the UI thread with Sleep or polling,
            // and without this the message would not appear until they return.
            WNT_Status_txt.Refresh();

            WNT_Timer.Stop();
            // Stop then Start resets the countdown, so a message stays for a full 5 s before the
            // next tick replaces it with the plain status.
            WNT_Timer.Start();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the Timer, which was created with it in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style construction of the window. The Start radio is set Checked before its
        /// CheckedChanged handler is attached, so that initial check fires no event. The timer is
        /// created with the components container and a 5000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WNT_OK_btn = new System.Windows.Forms.Button();
            this.WNT_Service_ctlr = new System.ServiceProcess.ServiceController();
            this.WNT_Select_Lbl = new System.Windows.Forms.Label();
            this.WNT_Cancel_btn = new System.Windows.Forms.Button();
            this.WNT_Status_txt = new System.Windows.Forms.TextBox();
            this.WNT_Timer = new System.Windows.Forms.Timer(this.components);
            this.WNT_Menu = new System.Windows.Forms.MenuStrip();
            this.WNT_Action_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_Start_msi = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_Stop_msi = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_Restart_msi = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_Disable_msi = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_Exit_msi = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_Help_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_User_Guide_msi = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_About_msi = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_Stop_rbtn = new System.Windows.Forms.RadioButton();
            this.WNT_Restart_rbtn = new System.Windows.Forms.RadioButton();
            this.WNT_Disable_rbtn = new System.Windows.Forms.RadioButton();
            this.WNT_Start_rbtn = new System.Windows.Forms.RadioButton();
            this.WNT_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // WNT_OK_btn
            // 
            this.WNT_OK_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_OK_btn.Location = new System.Drawing.Point(112, 295);
            this.WNT_OK_btn.Name = "WNT_OK_btn";
            this.WNT_OK_btn.Size = new System.Drawing.Size(136, 23);
            this.WNT_OK_btn.TabIndex = 5;
            this.WNT_OK_btn.Text = "Apply Action";
            this.WNT_OK_btn.UseVisualStyleBackColor = true;
            this.WNT_OK_btn.Click += new System.EventHandler(this.WNT_OK_btn_Click);
            // 
            // WNT_Service_ctlr
            // 
            this.WNT_Service_ctlr.ServiceName = "PelteVo";
            // 
            // WNT_Select_Lbl
            // 
            this.WNT_Select_Lbl.AutoSize = true;
            this.WNT_Select_Lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_Select_Lbl.Location = new System.Drawing.Point(72, 48);
            this.WNT_Select_Lbl.Name = "WNT_Select_Lbl";
            this.WNT_Select_Lbl.Size = new System.Drawing.Size(176, 17);
            this.WNT_Select_Lbl.TabIndex = 0;
            this.WNT_Select_Lbl.Text = "Select an action below:";
            // 
            // WNT_Cancel_btn
            // 
            this.WNT_Cancel_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_Cancel_btn.Location = new System.Drawing.Point(344, 295);
            this.WNT_Cancel_btn.Name = "WNT_Cancel_btn";
            this.WNT_Cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.WNT_Cancel_btn.TabIndex = 6;
            this.WNT_Cancel_btn.Text = "Exit";
            this.WNT_Cancel_btn.UseVisualStyleBackColor = true;
            this.WNT_Cancel_btn.Click += new System.EventHandler(this.WNT_Cancel_btn_Click);
            // 
            // WNT_Status_txt
            // 
            this.WNT_Status_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WNT_Status_txt.Cursor = System.Windows.Forms.Cursors.No;
            this.WNT_Status_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_Status_txt.ForeColor = System.Drawing.Color.Red;
            this.WNT_Status_txt.Location = new System.Drawing.Point(64, 240);
            this.WNT_Status_txt.Multiline = true;
            this.WNT_Status_txt.Name = "WNT_Status_txt";
            this.WNT_Status_txt.ReadOnly = true;
            this.WNT_Status_txt.Size = new System.Drawing.Size(400, 40);
            this.WNT_Status_txt.TabIndex = 0;
            this.WNT_Status_txt.TabStop = false;
            this.WNT_Status_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // WNT_Timer
            // 
            this.WNT_Timer.Enabled = true;
            this.WNT_Timer.Interval = 5000;
            // 
            // WNT_Menu
            // 
            this.WNT_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WNT_Action_ms,
            this.WNT_Help_ms});
            this.WNT_Menu.Location = new System.Drawing.Point(0, 0);
            this.WNT_Menu.Name = "WNT_Menu";
            this.WNT_Menu.Size = new System.Drawing.Size(573, 24);
            this.WNT_Menu.TabIndex = 7;
            this.WNT_Menu.Text = "Action";
            // 
            // WNT_Action_ms
            // 
            this.WNT_Action_ms.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WNT_Start_msi,
            this.WNT_Stop_msi,
            this.WNT_Restart_msi,
            this.WNT_Disable_msi,
            this.WNT_Exit_msi});
            this.WNT_Action_ms.Name = "WNT_Action_ms";
            this.WNT_Action_ms.Size = new System.Drawing.Size(54, 20);
            this.WNT_Action_ms.Text = "Action";
            this.WNT_Action_ms.ToolTipText = "WEBNoTrack Service Actions.";
            // 
            // WNT_Start_msi
            // 
            this.WNT_Start_msi.Name = "WNT_Start_msi";
            this.WNT_Start_msi.Size = new System.Drawing.Size(172, 22);
            this.WNT_Start_msi.Text = "Start the Service";
            this.WNT_Start_msi.ToolTipText = "Start the WEBNoTrack Service.";
            // 
            // WNT_Stop_msi
            // 
            this.WNT_Stop_msi.Name = "WNT_Stop_msi";
            this.WNT_Stop_msi.Size = new System.Drawing.Size(172, 22);
            this.WNT_Stop_msi.Text = "Stop the Service";
            this.WNT_Stop_msi.ToolTipText = "Stop the WEBNoTrack Service.";
            // 
            // WNT_Restart_msi
            // 
            this.WNT_Restart_msi.Name = "WNT_Restart_msi";
            this.WNT_Restart_msi.Size = new System.Drawing.Size(172, 22);
            this.WNT_Restart_msi.Text = "Restart the Service";
            this.WNT_Restart_msi.ToolTipText = "Restart the WEBNoTrack Service.";
            // 
            // WNT_Disable_msi
            // 
            this.WNT_Disable_msi.Name = "WNT_Disable_msi";
            this.WNT_Disable_msi.Size = new System.Drawing.Size(172, 22);
            this.WNT_Disable_msi.Text = "Disable the Service";
            this.WNT_Disable_msi.ToolTipText = "Disable the WEBNoTrack Service.";
            // 
            // WNT_Exit_msi
            // 
            this.WNT_Exit_msi.Name = "WNT_Exit_msi";
            this.WNT_Exit_msi.Size = new System.Drawing.Size(172, 22);
            this.WNT_Exit_msi.Text = "Exit";
            this.WNT_Exit_msi.ToolTipText = "Exit this Application.";
            // 
            // WNT_Help_ms
            // 
            this.WNT_Help_ms.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WNT_User_Guide_msi,
            this.WNT_About_msi});
            this.WNT_Help_ms.Name = "WNT_Help_ms";
            this.WNT_Help_ms.Size = new System.Drawing.Size(44, 20);
            this.WNT_Help_ms.Text = "Help";
            this.WNT_Help_ms.ToolTipText = "WEBNoTrack Service Help.";
            // 
            // WNT_User_Guide_msi
            // 
            this.WNT_User_Guide_msi.Name = "WNT_User_Guide_msi";
            this.WNT_User_Guide_msi.Size = new System.Drawing.Size(178, 22);
            this.WNT_User_Guide_msi.Text = "View User Guide";
            this.WNT_User_Guide_msi.ToolTipText = "Display the WEBNoTrack User Guide.";
            this.WNT_User_Guide_msi.Click += new System.EventHandler(this.WNT_User_Guide_msi_Click);
            // 
            // WNT_About_msi
            // 
            this.WNT_About_msi.Name = "WNT_About_msi";
            this.WNT_About_msi.Size = new System.Drawing.Size(178, 22);
            this.WNT_About_msi.Text = "About WEBNoTrack";
            this.WNT_About_msi.ToolTipText = "About the WEBNoTrack Service.";
            this.WNT_About_msi.Click += new System.EventHandler(this.WNT_About_msi_Click);
            // 
            // WNT_Stop_rbtn
            // 
            this.WNT_Stop_rbtn.AutoSize = true;
            this.WNT_Stop_rbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_Stop_rbtn.Location = new System.Drawing.Point(112, 120);
            this.WNT_Stop_rbtn.Name = "WNT_Stop_rbtn";
            this.WNT_Stop_rbtn.Size = new System.Drawing.Size(189, 19);
            this.WNT_Stop_rbtn.TabIndex = 2;
            this.WNT_Stop_rbtn.TabStop = true;
            this.WNT_Stop_rbtn.Text = "Stop the WEBNoTrack Service";
            this.WNT_Stop_rbtn.UseVisualStyleBackColor = true;
            this.WNT_Stop_rbtn.CheckedChanged += new System.EventHandler(this.WNT_Stop_rbtn_CheckedChanged);
            // 
            // WNT_Restart_rbtn
            // 
            this.WNT_Restart_rbtn.AutoSize = true;
            this.WNT_Restart_rbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_Restart_rbtn.Location = new System.Drawing.Point(112, 160);
            this.WNT_Restart_rbtn.Name = "WNT_Restart_rbtn";
            this.WNT_Restart_rbtn.Size = new System.Drawing.Size(203, 19);
            this.WNT_Restart_rbtn.TabIndex = 3;
            this.WNT_Restart_rbtn.TabStop = true;
            this.WNT_Restart_rbtn.Text = "Restart the WEBNoTrack Service";
            this.WNT_Restart_rbtn.UseVisualStyleBackColor = true;
            this.WNT_Restart_rbtn.CheckedChanged += new System.EventHandler(this.WNT_Restart_rbtn_CheckedChanged);
            // 
            // WNT_Disable_rbtn
            // 
            this.WNT_Disable_rbtn.AutoSize = true;
            this.WNT_Disable_rbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_Disable_rbtn.Location = new System.Drawing.Point(112, 192);
            this.WNT_Disable_rbtn.Name = "WNT_Disable_rbtn";
            this.WNT_Disable_rbtn.Size = new System.Drawing.Size(206, 19);
            this.WNT_Disable_rbtn.TabIndex = 4;
            this.WNT_Disable_rbtn.TabStop = true;
            this.WNT_Disable_rbtn.Text = "Disable the WEBNoTrack Service";
            this.WNT_Disable_rbtn.UseVisualStyleBackColor = true;
            this.WNT_Disable_rbtn.CheckedChanged += new System.EventHandler(this.WNT_Disable_rbtn_CheckedChanged);
            // 
            // WNT_Start_rbtn
            // 
            this.WNT_Start_rbtn.AutoSize = true;
            this.WNT_Start_rbtn.Checked = true;
            this.WNT_Start_rbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_Start_rbtn.Location = new System.Drawing.Point(112, 88);
            this.WNT_Start_rbtn.Name = "WNT_Start_rbtn";
            this.WNT_Start_rbtn.Size = new System.Drawing.Size(189, 19);
            this.WNT_Start_rbtn.TabIndex = 1;
            this.WNT_Start_rbtn.TabStop = true;
            this.WNT_Start_rbtn.Text = "Start the WEBNoTrack Service";
            this.WNT_Start_rbtn.UseVisualStyleBackColor = true;
            this.WNT_Start_rbtn.CheckedChanged += new System.EventHandler(this.WNT_Start_rbtn_CheckedChanged);
            // 
            // PelteVoController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(573, 352);
            this.Controls.Add(this.WNT_Disable_rbtn);
            this.Controls.Add(this.WNT_Start_rbtn);
            this.Controls.Add(this.WNT_Restart_rbtn);
            this.Controls.Add(this.WNT_Stop_rbtn);
            this.Controls.Add(this.WNT_Select_Lbl);
            this.Controls.Add(this.WNT_Menu);
            this.Controls.Add(this.WNT_Status_txt);
            this.Controls.Add(this.WNT_Cancel_btn);
            this.Controls.Add(this.WNT_OK_btn);
            this.MainMenuStrip = this.WNT_Menu;
            this.Name = "PelteVoController";
            this.ShowIcon = false;
            this.Text = "WEBNoTrack Service Manager";
            this.Load += new System.EventHandler(this.PelteVoController_Load);
            this.WNT_Menu.ResumeLayout(false);
            this.WNT_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
