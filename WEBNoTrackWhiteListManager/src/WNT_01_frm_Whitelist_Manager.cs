/* FILE-CODE-START */
/* WEBNoTrackProxy   Version 1.0.5.3 */
/* FILE: WNT_01_frm_Whitelist_Manager.cs */

using System;

using System.ServiceProcess;   // Service Control
using System.IO;
using System.Drawing;        // System Colors
using System.Windows.Forms;  // FormBorderStyle
using System.Diagnostics;

using _WEBNoTrack_About;

namespace _WEBNoTrackWhiteListManager
{
    /// <summary>
    /// Main window of the whitelist manager. The constructor stops the service, finds the data
    /// directory, loads the whitelist text file into WhiteListTable and builds one row of controls
    /// per entry on five tabs. Apply and OK copy the checked radio buttons back into the table, add
    /// any free-form domain, sort, write the file and a change report, then dispose all row
    /// controls and rebuild them. FormClosing asks for the service to start again.
    /// </summary>
    public class WNT_01_frm_Whitelist_Manager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default base directory. GetWEBNoTrackPersistentDirectory receives it by ref and can
        /// replace it, and every data path below is built by appending to the value it leaves here.
        /// </summary>
        private string NoTrackBaseDirectory = "C:\\";
        // use '\\' as directory delimiter

        private bool bNoTrackLogging = true;
        /// <summary>
        /// Filled by ref by GetWEBNoTrackPersistentDirectory together with the base directory.
        /// </summary>
        private string NoTrackUserName;
        /// <summary>
        /// Base directory plus "\Persistent". It stays null when the directory lookup fails,
        /// because the constructor returns before setting it.
        /// </summary>
        private string NoTrackPersistentDirectory;
        /// <summary>
        /// Path of the whitelist text file that ReadWhiteListFile loads and WriteWhiteListFile
        /// rewrites.
        /// </summary>
        private string NoTrackWhiteListFile;
        /// <summary>
        /// Set only when the Reports menu item is clicked: the persistent directory plus
        /// "\Whitelist Reports".
        /// </summary>
        private string NoTrackWhiteListReportDirectory;
        /// <summary>
        /// Reused for two unrelated strings: the Explorer argument built in the Reports handler,
        /// and the report file path built in WriteWhiteListFile.
        /// </summary>
        private string NoTrackWhiteListReport;
        /// <summary>
        /// Folder of the user guide, derived from the startup path in the constructor.
        /// </summary>
        private string NoTrackUserGuideDirectory;
        /// <summary>
        /// Custom cookie instruction file. This form only tests whether it exists and deletes it
        /// from the Reset menu item.
        /// </summary>
        private string NoTrackInstructionsFile;
        private string NoTrackUserGuide;
        /// <summary>
        /// Taken once per save. It names the report file and appears in the report header, so both
        /// show the same moment.
        /// </summary>
        private DateTime CurrentDateTime;

        /// <summary>
        /// Passed by ref, with the event log and entry count below, to the directory lookup so that
        /// it can log.
        /// </summary>
        private StreamWriter fLoggingFile;

        /// <summary>
        /// Passed by ref to the directory lookup; not otherwise used in this form.
        /// </summary>
        EventLog WNT_EventLog;
        /// <summary>
        /// Count passed by ref to the directory lookup along with the logging objects.
        /// </summary>
        private int iLogEntryCount = 0;

        /// <summary>
        /// Receives the lookup's error text, which the constructor shows in its fatal status
        /// message.
        /// </summary>
        private string ErrorMessageText;

        /// <summary>
        /// Fixed-size table of whitelist entries. Only slots 0 to cWhiteListTable-1 are valid. Each
        /// slot holds a domain, its current type, and the type it had when last read or written;
        /// the report compares those two types.
        /// </summary>
        _TRACKING_WHITE_LIST_ENTRY[] WhiteListTable = new _TRACKING_WHITE_LIST_ENTRY[WNT_Constants._MAXDomainWhiteList];
        /// <summary>
        /// Number of used slots in WhiteListTable. This file only ever increments it, on read and
        /// on a free-form add, so rows marked removed stay in the table.
        /// </summary>
        private int cWhiteListTable = 0;
        /// <summary>
        /// Loop index shared by the write, build and sort loops. Each loop resets it to 0 before
        /// use. Method parameters with the same name hide this field inside those methods.
        /// </summary>
        private int iWhiteListTable = 0;

        /// <summary>
        /// Reentrancy flag. Only the free-form mouse-down handler sets it, and the menu handlers
        /// return at once while it is true.
        /// </summary>
        private bool bEventinProcess = false;
        /// <summary>
        /// Set by ClearTabbedControls whenever it disposes a control. UpdateWhiteListFile keeps
        /// calling it until a pass leaves the flag false.
        /// </summary>
        private bool bClearTabbedControls = false;

        /// <summary>
        /// About panel. It is added to this form's own controls and stays hidden until Help/About
        /// is clicked.
        /// </summary>
        _WEBNoTrack_About.WEBNoTrack_About_frm oWNT_About;

        /// <summary>
        /// Holds first the directory lookup result and then the file read result during
        /// construction.
        /// </summary>
        private bool ReturnStatus = false;

        /// <summary>
        /// Placeholder shown in the free-form box. UpdateWhiteListFile treats text equal to it as
        /// "no new domain", and SetFreeFormProperties puts it back.
        /// </summary>
        private string FreeFormDomainNameText = "Enter a Full or Partial WEB Domain Name.";

        /// <summary>
        /// Assigned after each tab is built while bIgnoreDisplayDomainCount is false. Each
        /// assignment replaces the previous one, so after the first build it holds the removed-tab
        /// count.
        /// </summary>
        private int TotalDisplayDomainCount = 0;
        /// <summary>
        /// Rows built on the new-domains tab. The tab-change handler compares it with that tab's
        /// cap to decide whether to show the "Only the First" note.
        /// </summary>
        private int DisplayDomainCountNEW_DOMAIN_ENTRY = 0;
        /// <summary>
        /// Rows built on the whitelisted tab, compared with that tab's cap when the tab is
        /// selected.
        /// </summary>
        private int DisplayDomainCountWHITELISTED_DOMAIN_ENTRY = 0;
        /// <summary>
        /// Rows built on the greylisted tab, compared with that tab's cap when the tab is selected.
        /// </summary>
        private int DisplayDomainCountGREYLISTED_DOMAIN_ENTRY = 0;
        /// <summary>
        /// Rows built on the blacklisted tab, compared with that tab's cap when the tab is
        /// selected.
        /// </summary>
        private int DisplayDomainCountBLACKLISTED_DOMAIN_ENTRY = 0;
        /// <summary>
        /// Rows built on the removed tab, which shows REMOVED_DOMAIN entries.
        /// </summary>
        private int DisplayDomainCountDELETED_DOMAIN_ENTRY = 0;
        /// <summary>
        /// False only during the first BuildWhiteListTabs call, which sets it true at its end.
        /// While it is true, the new-domains loop stops before its first row and
        /// TotalDisplayDomainCount is not assigned.
        /// </summary>
        private bool bIgnoreDisplayDomainCount = false;
        /// <summary>
        /// Row-shading counter. SetDomainTextBoxProperties increments it, and
        /// SetRadioButtonPanelProperties reads its parity without changing it, so a text box and
        /// its panel share one colour. It is reset to 0 at the start of each tab.
        /// </summary>
        private int GreenBarCount = 0;

        /// <summary>
        /// Created anew on each Reports click; it runs Explorer on the report folder.
        /// </summary>
        private System.Diagnostics.Process WNT_View_Reports_Process;
        /// <summary>
        /// Created anew on each User Guide click; it opens the guide file.
        /// </summary>
        private System.Diagnostics.Process WNT_View_User_Guide;


        ///////////////////////////////////////////////////////////////////////
        // BEGIN CONSTRUCTOR 
        ///////////////////////////////////////////////////////////////////////
        public WNT_01_frm_Whitelist_Manager()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // Runs before the data files are touched. It stops the service if it is running,
            // waiting up to about 20 seconds. The service stays stopped while the window is open
            // until FormClosing starts it again.
            Stop_PelteVo();

            // routine to find write address of user account

            //////////////////////////////////////
            //
            // Determine Subdirectories.
            //

            // Object Oriented - He's so Object Oriented
            _WEBNoTrackNETSupport.WEBNoTrack_Persistent_Directory oPersistentDirectory = new _WEBNoTrackNETSupport.WEBNoTrack_Persistent_Directory();

            // Fills NoTrackBaseDirectory by ref. A false result leaves the form with only Cancel
            // usable.
            ReturnStatus = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref NoTrackUserName, ref NoTrackBaseDirectory,
                                                                                          ref ErrorMessageText, bNoTrackLogging,
                                                                                          ref fLoggingFile, ref WNT_EventLog, ref iLogEntryCount);

            // Created before the failure check below, so Help/About still works after a failed
            // lookup.
            oWNT_About = new _WEBNoTrack_About.WEBNoTrack_About_frm();
            Controls.Add(oWNT_About);
            oWNT_About.Visible = false;

            // On failure the constructor returns before any path is built or any tab is filled.
            // Logging is turned off, and Cancel is the only enabled button.
            if (ReturnStatus == false)
            {
                DisplayStatusMessage("Fatal Error: Could NOT Find WEBNoTrack Data Files:[" + ErrorMessageText + "].");

                // Error Found - Do Not Allow Any Changes
                DisableALLButtonsbutCancel();
                bNoTrackLogging = false;
                return;
            }

            // Every data file lives under this folder. Example: a base of "D:\Data" gives
            // "D:\Data\Persistent".
            NoTrackPersistentDirectory = NoTrackBaseDirectory + "\\Persistent";

            NoTrackWhiteListFile = NoTrackPersistentDirectory + "\\bvchpaywurkrtaqa.bin";
            // This text file is the one the read and write methods use.
            NoTrackWhiteListFile = NoTrackPersistentDirectory + "\\bvchpaywurkrtaqa.txt";

            // Only the Reset Processing Instructions menu item uses this path.
            NoTrackInstructionsFile = NoTrackPersistentDirectory + "\\zmcfrkuxzadxmpbl.bin";

            // The guide folder is the startup folder with "\WhiteList" replaced by "\UserGuide".
            // Example: "C:\App\WhiteList" becomes "C:\App\UserGuide". Replace is case-sensitive,
            // so a folder named differently is left unchanged.
            NoTrackUserGuideDirectory = Application.StartupPath;
            // Replace changes every occurrence of "\WhiteList" in the path, not only the last
            // folder.
            NoTrackUserGuideDirectory = NoTrackUserGuideDirectory.Replace("\\WhiteList", "\\UserGuide");
            // Opening this path through the shell, in the Help handler, launches whatever program
            // is associated with PDF files.
            NoTrackUserGuide = NoTrackUserGuideDirectory + "\\WEBNoTrack_UserGuide.pdf";

            ////////////////////////////////////////////
            //
            //  Build Whitelist File if it doesn't exist
            //

            if (File.Exists(NoTrackWhiteListFile) == false)
            {
                // Creates an empty file so that ReadWhiteListFile finds it and loads zero entries.
                // The writer is closed at once so the file is not left locked.
                new StreamWriter(NoTrackWhiteListFile, false).Close();
            }

            // One ToolTip object per button. Each SetToolTip call attaches hover text to a single
            // control.
            ToolTip WNT_ToolTip_btn_OK = new ToolTip();
            WNT_ToolTip_btn_OK.SetToolTip(this.WNT_20_btn_OK, "Save any Changes and Exit this Application.");

            ToolTip WNT_ToolTip_btn_Cancel = new ToolTip();
            WNT_ToolTip_btn_Cancel.SetToolTip(this.WNT_20_btn_Cancel, "Discard any Changes and Exit this Application.");

            ToolTip WNT_ToolTip_btn_Apply = new ToolTip();
            WNT_ToolTip_btn_Apply.SetToolTip(this.WNT_20_btn_Apply, "Save any Changes and Continue with this Application.");

            //
            // Build User Specified WEB Domain Name
            //
            SetFreeFormProperties();

            // The index -1 marks these four buttons as not tied to any table row. Their type
            // becomes NEW_DOMAIN_ENTRY, and UpdateWhiteListTablefromControls skips them because it
            // only accepts indexes of 0 or more.
            SetWhiteListRadioButtonProperties(ref WNT_60_RdioBtn_tab_1_WhiteList_FreeForm, "WNT_60_RdioBtn_tab_1_WhiteList_FreeForm", WNT_Constants._FreeFormRadioButtonYCoordinate, -1);
            SetGreyListRadioButtonProperties(ref WNT_60_RdioBtn_tab_1_GreyList_FreeForm, "WNT_60_RdioBtn_tab_1_GreyList_FreeForm", WNT_Constants._FreeFormRadioButtonYCoordinate, -1);
            SetBlackListRadioButtonProperties(ref WNT_60_RdioBtn_tab_1_BlackList_FreeForm, "WNT_60_RdioBtn_tab_1_BlackList_FreeForm", WNT_Constants._FreeFormRadioButtonYCoordinate, -1);
            SetRemoveRadioButtonProperties(ref WNT_60_RdioBtn_tab_1_Remove_FreeForm, "WNT_60_RdioBtn_tab_1_Remove_FreeForm", WNT_Constants._FreeFormRadioButtonYCoordinate, -1);

            // Whitelist is the default choice for a typed domain. The remove option is hidden
            // because a domain that is not yet in the table has nothing to remove.
            WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.Checked = true;
            WNT_60_RdioBtn_tab_1_GreyList_FreeForm.Checked = false;
            WNT_60_RdioBtn_tab_1_BlackList_FreeForm.Checked = false;
            WNT_60_RdioBtn_tab_1_Remove_FreeForm.Visible = false;

            // A failed read keeps only Cancel enabled. The tabs are still built from whatever rows
            // were read before the failure; building them clears the status line, so the read
            // error is shown again afterwards.
            ReturnStatus = ReadWhiteListFile();
            // Captured before the tabs are built, because BuildWhiteListTabs writes a blank status
            // line.
            string ReadStatusMessage = WNT_40_txtbx_Status_Message.Text;
            // Builds rows from whatever is in the table, even after a failed read.
            BuildWhiteListTabs();
            if (ReturnStatus == false)
            {
                DisableALLButtonsbutCancel();
                DisplayStatusMessage(ReadStatusMessage);
            }
            // Hides the sample row panel that the designer placed on the first tab. The first
            // clear pass in UpdateWhiteListFile disposes it, because its name matches the
            // row-panel prefix.
            WNT_70_Panel_tab_1_001.Visible = false;

        } // End WNT_01_frm_Whitelist_Manager ()  
        ///////////////////////////////////////////////////////////////////////
        // END CONSTRUCTOR 
        ///////////////////////////////////////////////////////////////////////



        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_Load
        ///////////////////////////////////////////////////////////////////////

        private void WNT_01_frm_Whitelist_Manager_Load(object sender, System.EventArgs e)
        {

        } // END WNT_01_frm_Whitelist_Manager_Load()

        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_10_tabctl_SelectedIndexChanged
        ///////////////////////////////////////////////////////////////////////

        private void WNT_10_tabctl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tab indexes follow the order the pages were added in InitializeComponent: 0 new, 1
            // whitelisted, 2 greylisted, 3 blacklisted, 4 removed.
            switch (WNT_10_tabctl.SelectedIndex)
            {
                case 0:
                    // The note appears only when the build stopped at the cap. Example: with a cap
                    // of N and N rows built, the note reads "Only the First N Domains are
                    // Displayed".
                    if (DisplayDomainCountNEW_DOMAIN_ENTRY >= WNT_Constants._MAXNEW_DOMAIN_ENTRY)
                    {
                        DisplayStatusMessage("NOTE: Only the First " + DisplayDomainCountNEW_DOMAIN_ENTRY.ToString() + " Domains are Displayed.");
                    }
                    else
                    {
                        // A single space is how this form clears the status line.
                        DisplayStatusMessage(" ");
                    }
                    break;

                case 1:
                    // Same check for the whitelisted tab against its own cap.
                    if (DisplayDomainCountWHITELISTED_DOMAIN_ENTRY >= WNT_Constants._MAXWHITELISTED_DOMAIN_ENTRY)
                    {
                        DisplayStatusMessage("NOTE: Only the First " + DisplayDomainCountWHITELISTED_DOMAIN_ENTRY.ToString() + " Domains are Displayed.");
                    }
                    else
                    {
                        DisplayStatusMessage(" ");
                    }
                    break;

                case 2:
                    // Same check for the greylisted tab against its own cap.
                    if (DisplayDomainCountGREYLISTED_DOMAIN_ENTRY >= WNT_Constants._MAXGREYLISTED_DOMAIN_ENTRY)
                    {
                        DisplayStatusMessage("NOTE: Only the First " + DisplayDomainCountGREYLISTED_DOMAIN_ENTRY.ToString() + " Domains are Displayed.");
                    }
                    else
                    {
                        DisplayStatusMessage(" ");
                    }
                    break;

                case 3:
                    // Same check for the blacklisted tab against its own cap.
                    if (DisplayDomainCountBLACKLISTED_DOMAIN_ENTRY >= WNT_Constants._MAXBLACKLISTED_DOMAIN_ENTRY)
                    {
                        DisplayStatusMessage("NOTE: Only the First " + DisplayDomainCountBLACKLISTED_DOMAIN_ENTRY.ToString() + " Domains are Displayed.");
                    }
                    else
                    {
                        DisplayStatusMessage(" ");
                    }
                    break;

                case 4:
                    // Same check for the removed tab. Its counter is named DELETED but it counts
                    // REMOVED_DOMAIN rows.
                    if (DisplayDomainCountDELETED_DOMAIN_ENTRY >= WNT_Constants._MAXDELETED_DOMAIN_ENTRY)
                    {
                        DisplayStatusMessage("NOTE: Only the First " + DisplayDomainCountDELETED_DOMAIN_ENTRY.ToString() + " Domains are Displayed.");
                    }
                    else
                    {
                        DisplayStatusMessage(" ");
                    }
                    break;

                // No other index exists with five pages, so this case only clears the line.
                default:
                    DisplayStatusMessage(" ");
                    break;
            }
        } // End WNT_10_tabctl_SelectedIndexChanged()

        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_tab1_ClearFreeFormText
        ///////////////////////////////////////////////////////////////////////
        private void WNT_40_txtbx_tab_1_WEBDomainName_FreeForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Guard against a nested call while this handler runs; setting Text and Checked below
            // can raise other control events.
            if (bEventinProcess == true)
            {
                return;
            }
            bEventinProcess = true;

            // Every mouse-down clears the box, including text the user has already typed, not only
            // the placeholder.
            WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text = "";

            // Switches from the italic placeholder font to regular, so typed text looks different
            // from the prompt.
            WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F,
                                                                                      System.Drawing.FontStyle.Regular);

            // Puts the choice back to whitelist on each click. Buttons in the same panel are
            // mutually exclusive, so the other options clear.
            WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.Checked = true;
            WNT_60_RdioBtn_tab_1_GreyList_FreeForm.Checked = false;

            // Cleared on the normal path only; nothing in this handler can return early after the
            // flag is set.
            bEventinProcess = false;

        } // End WNT_tab1_ClearFreeFormText

        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_OKClick
        ///////////////////////////////////////////////////////////////////////
        private void WNT_20_btn_OK_Click(object sender, System.EventArgs e)
        {
            // A save that stops or fails keeps the window open, with its message and the changes.
            if (UpdateWhiteListFile() == false)
            {
                // Returns on a wildcard, on overflow, or on a failed write. In each case the
                // message has already been put on the status line.
                return;
            }
            // Closing the application closes the open forms, which raises FormClosing and so
            // restarts the service.
            System.Windows.Forms.Application.Exit();
        } // END WNT_01_frm_Whitelist_Manager_OKClick()


        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_Applyclick
        ///////////////////////////////////////////////////////////////////////
        private void WNT_20_btn_Apply_Click(object sender, System.EventArgs e)
        {
            // The result is ignored because the window stays open either way. Any error is already
            // on the status line.
            UpdateWhiteListFile();

        } // END WNT_01_frm_Whitelist_Manager_ApplyClick()

        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_CancelClick
        ///////////////////////////////////////////////////////////////////////
        private void WNT_20_btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is written, so changes held only in the table or in the radio buttons are
            // discarded.
            System.Windows.Forms.Application.Exit();
        } // END WNT_01_frm_Whitelist_Manager_CancelClick()

        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_FormClosing
        ///////////////////////////////////////////////////////////////////////
        private void WNT_01_frm_Whitelist_Manager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs however the window closes, including OK, Cancel and the title-bar close button.
            Start_PelteVo();
        } // End WNT_01_frm_Whitelist_Manager_FormClosing()



        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_Reports_View
        ///////////////////////////////////////////////////////////////////////
        private void WNT_95_msi_ReportsView_Click(object sender, EventArgs e)
        {

            // A new Process object is created on each click.
            WNT_View_Reports_Process = new System.Diagnostics.Process();

            // Only this handler sets the report directory field.
            NoTrackWhiteListReportDirectory = NoTrackPersistentDirectory + "\\Whitelist Reports";
            // The "/e,select," switch asks Explorer to open a view with the report folder
            // selected.
            NoTrackWhiteListReport = " /e,select," + NoTrackWhiteListReportDirectory;

            // Explorer is resolved by name through the system path.
            WNT_View_Reports_Process.StartInfo.FileName = "Explorer.exe";
            WNT_View_Reports_Process.StartInfo.WorkingDirectory = NoTrackWhiteListReportDirectory;
            WNT_View_Reports_Process.StartInfo.Arguments = NoTrackWhiteListReport;
            WNT_View_Reports_Process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            // This handler has no catch, unlike the User Guide handler.
            WNT_View_Reports_Process.Start();
        } // End WNT_01_frm_Whitelist_Manager_Reports_View()



        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_Help_UserGuide
        ///////////////////////////////////////////////////////////////////////
        private void WNT_95_msi_HelpUserGuide_Click(object sender, EventArgs e)
        {
            try
            {
                // A file path as FileName is opened through the shell with its associated program.
                // A missing file or a missing association throws, which the catch reports.
                WNT_View_User_Guide = new System.Diagnostics.Process();

                WNT_View_User_Guide.StartInfo.FileName = NoTrackUserGuide;
                WNT_View_User_Guide.StartInfo.WorkingDirectory = NoTrackUserGuideDirectory;
                WNT_View_User_Guide.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                WNT_View_User_Guide.Start();
            }
            catch (Exception ex)
            {
                // The exception text goes to the status line, and the form stays usable.
                DisplayStatusMessage("Error:[" + ex.Message + "].");
            }
        } // End WNT_01_frm_Whitelist_Manager_Help_UserGuide()


        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_Custom_Cookie_Processing_Instructions
        ///////////////////////////////////////////////////////////////////////
        private void WNT_95_msi_CookieProcessing_Click(object sender, EventArgs e)
        {
            // Starts empty and is set only when the instruction file exists.
            string Message = "";
            string Caption = "";

            // Yes, No and Cancel are all offered, but only Yes changes anything.
            MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;

            // Skipped while the mouse-down handler is running.
            if (bEventinProcess == true)
            {
                return;
            }

            // With no instruction file there is nothing to reset, so only an information box is
            // shown.
            if (File.Exists(NoTrackInstructionsFile))
            {
                // ask if the file should be deleted
                Message = "Are you sure that you would like to remove all customized instructions and return this application to default processing?";
                Caption = "Verify Resetting Application to Defaults.";

                // The third button, Cancel, is the default, so pressing Enter leaves the file in
                // place.
                DialogResult Result = MessageBox.Show(Message, Caption, buttons, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                if (Result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Deleting the file is the whole reset; this form writes no replacement.
                    File.Delete(NoTrackInstructionsFile);
                    MessageBox.Show("Custom Instructions Removed.", "Application Defaults.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Both No and Cancel end here.
                    MessageBox.Show("Nothing will be changed.", "NO Application Changes.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("This application is already using default cookie processing instructions.", "NO Application Changes.",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        } // End WNT_01_frm_Whitelist_Manager_Custom_Cookie_Processing_Instructions()



        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_Help_WEBNoTrack
        ///////////////////////////////////////////////////////////////////////
        private void WNT_95_msi_GoToWEBNoTrack_Click(object sender, System.EventArgs e)
        {
            // Skipped while the mouse-down handler is running.
            if (bEventinProcess == true)
            {
                return;
            }
            // Starting a URL through the shell opens it in the default browser.
            System.Diagnostics.Process.Start("http://www.tracking-filter.example");
        } // End WNT_01_frm_Whitelist_Manager_Help_WEBNoTrack()



        ///////////////////////////////////////////////////////////////////////
        // METHOD WNT_01_frm_Whitelist_Manager_Help_About
        ///////////////////////////////////////////////////////////////////////
        private void WNT_95_msi_HelpAbout_Click(object sender, System.EventArgs e)
        {

            // Skipped while the mouse-down handler is running.
            if (bEventinProcess == true)
            {
                return;
            }

            // The panel lives inside this form, so the point is in the form's client coordinates.
            oWNT_About.Visible = true;
            oWNT_About.Location = new System.Drawing.Point(110, 60);

            // Raised above the tab control and buttons, which were added to the form earlier.
            oWNT_About.BringToFront();
            oWNT_About.Show();

        } // End WNT_01_frm_Whitelist_Manager_Help_About()


        //////////////////////////////////////////////////////////////////////////////////
        // METHOD UpdateWhiteListFileFromFormControls
        //////////////////////////////////////////////////////////////////////////////////
        private bool UpdateWhiteListFile()
        {
            // A new domain is taken from the box only when the box is neither empty nor still
            // showing the placeholder. Example: typing "Ads.Example" with Greylist checked adds
            // "ads.example" as GREYLISTED_DOMAIN.
            if (WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text.Length > 0)
            {
                if ((WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text.CompareTo(FreeFormDomainNameText)) != 0)
                {
                    // Rejected before the table is touched. Radio changes made on the tabs stay on
                    // screen, unsaved, along with the typed text.
                    if (WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text.Contains("*"))
                    {
                        DisplayStatusMessage("Domain Name [" + WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text + "] contains a Wildcard Character (*) which is not supported.");
                        return false;
                    }

                    // Same rejection for the single-character wildcard.
                    if (WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text.Contains("?"))
                    {
                        DisplayStatusMessage("Domain Name [" + WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text + "] contains a Wildcard Character (?) which is not supported.");
                        return false;
                    }

                    // The new entry goes into the next free slot only while there is room.
                    if (cWhiteListTable < WNT_Constants._MAXDomainWhiteList)
                    {
                        // Stored in lower case, so "Ads.Example" and "ads.example" end up as the
                        // same text.
                        WhiteListTable[cWhiteListTable].WhiteListDomain = WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text.ToLower();
                        // This is the type when no option is checked. Each checked button below
                        // overrides it, and the later checks win if several are set.
                        WhiteListTable[cWhiteListTable].eWhiteListType = DomainWhiteListEntryType.NEW_DOMAIN_ENTRY;  // Always to be Reviewed

                        if (WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.Checked == true)
                        {
                            // The previous type of this slot is not set here, so the report
                            // compares against whatever the slot already held.
                            WhiteListTable[cWhiteListTable].eWhiteListType = DomainWhiteListEntryType.WHITELISTED_DOMAIN;
                        }

                        if (WNT_60_RdioBtn_tab_1_GreyList_FreeForm.Checked == true)
                        {
                            WhiteListTable[cWhiteListTable].eWhiteListType = DomainWhiteListEntryType.GREYLISTED_DOMAIN;
                        }

                        if (WNT_60_RdioBtn_tab_1_BlackList_FreeForm.Checked == true)
                        {
                            WhiteListTable[cWhiteListTable].eWhiteListType = DomainWhiteListEntryType.BLACKLISTED_DOMAIN;
                        }

                        // From here on the new entry also takes part in sorting, writing and
                        // rebuilding.
                        cWhiteListTable++;
                    }
                    else
                    {
                        DisplayStatusMessage("Whitelist Table Overflow - Count:[" + cWhiteListTable.ToString() +
                                             "].  Maximum Allowed:[" + WNT_Constants._MAXDomainWhiteList.ToString() + "].");
                        // Nothing is written when the table is full, and the typed text stays in
                        // the box.
                        return false;
                    }
                }
            }

            // Puts the placeholder back, so a later Apply does not append the same domain a second
            // time.
            SetFreeFormProperties();

            // Must run after the free-form add and before sorting. The radio buttons hold table
            // indexes, which sorting would make stale.
            UpdateWhiteListTablefromControls(this);

            // The sort restarts after every swap, so its cost grows fast with size. Larger tables
            // are written in their current order.
            if (cWhiteListTable <= WNT_Constants._MAXSortedDomain)
            {
                // Sorts by numeric type, then by domain, so each tab lists its domains
                // alphabetically after the rebuild.
                SortWhiteListTable();
            }

            // WriteWhiteListFile reports its own errors on the status line. The controls are
            // cleared and rebuilt either way, and the rebuild clears that line, so a write error
            // is shown again afterwards.
            bool bWriteStatus = WriteWhiteListFile();
            // Saved before the rebuild, which blanks the status line.
            string WriteStatusMessage = WNT_40_txtbx_Status_Message.Text;

            //
            // clear controls - by recursion
            do
            {
                // Each pass disposes at most one control and returns. Disposing removes the
                // control from its parent's collection, which would break a foreach over that
                // collection, so passes repeat until one finds nothing.
                bClearTabbedControls = false;
                ClearTabbedControls(this, ref bClearTabbedControls);
            }
            while (bClearTabbedControls == true);

            // Builds fresh rows whose radio buttons point at the sorted indexes.
            BuildWhiteListTabs();
            if (bWriteStatus == false)
            {
                DisplayStatusMessage(WriteStatusMessage);
            }
            // False when the write failed, so OK keeps the window open.
            return bWriteStatus;

        } // END UpdateWhiteListFile()


        /// <summary>
        /// Appends entries from the whitelist file, one per line, in the form domain TAB digit.
        /// Example: "ads.example&lt;TAB&gt;2" loads "ads.example" with type 2. It does not reset
        /// cWhiteListTable, so loading twice would duplicate every entry. Returns false on overflow
        /// or on any exception.
        /// </summary>
        private bool ReadWhiteListFile()
        {
            string WhiteListLine = null;
            string Domain = null;
            Int16 WhiteListType;
            Int16 TabPosition;
            StreamReader NoTrackWhiteListFileStreamReader = null;

            try
            {
                // Open the Domain Whitelist File
                NoTrackWhiteListFileStreamReader = new StreamReader(NoTrackWhiteListFile);

                while ((WhiteListLine = NoTrackWhiteListFileStreamReader.ReadLine()) != null)
                {
                    // IndexOf returns -1 when the line has no tab.
                    TabPosition = (Int16)WhiteListLine.IndexOf('\t');

                    // Needs at least two characters before the tab. Lines with no tab, or with a
                    // one-character domain, are skipped silently. Example: "a<TAB>2" has the tab
                    // at 1 and is skipped.
                    if (TabPosition >= 2)
                    {
                        // The domain is taken as written, with no case change, unlike free-form
                        // entries.
                        Domain = WhiteListLine.Substring(0, TabPosition);
                        // Only the one character after the tab is read. A non-digit throws
                        // FormatException, and a tab at the end of the line throws
                        // ArgumentOutOfRangeException. Either ends the read in the catch, which
                        // closes the file and keeps the rows already loaded.
                        WhiteListType = Convert.ToInt16(WhiteListLine.Substring((TabPosition + 1), 1));

                        if (WhiteListType < 0)
                        {
                            WhiteListType = 1;
                        }

                        // Out-of-range type digits become 1. Example: "x.example<TAB>9" loads with
                        // type 1.
                        if (WhiteListType > 6)
                        {
                            WhiteListType = 1;
                        }

                        // Entries beyond the table size end the whole read rather than being
                        // skipped.
                        if (cWhiteListTable < WNT_Constants._MAXDomainWhiteList)
                        {
                            WhiteListTable[cWhiteListTable].WhiteListDomain = Domain;
                            WhiteListTable[cWhiteListTable].eWhiteListType = (DomainWhiteListEntryType)WhiteListType;
                            // Loaded entries start unchanged, so they stay out of the change
                            // report until their type is changed.
                            WhiteListTable[cWhiteListTable].eWhiteListTypePrevious = WhiteListTable[cWhiteListTable].eWhiteListType;

                            cWhiteListTable++;
                        }
                        else
                        {
                            // The remaining lines are not read, and false makes the constructor
                            // disable OK and Apply.
                            DisplayStatusMessage("Whitelist Table Overflow - Count:[" + cWhiteListTable.ToString() +
                                                 "].  Maximum Allowed:[" + WNT_Constants._MAXDomainWhiteList.ToString() + "].");
                            NoTrackWhiteListFileStreamReader.Close();
                            return false;
                        }
                    }
                }

                // Reached only after the whole file was read without error.
                NoTrackWhiteListFileStreamReader.Close();

                return true;
            }
            catch (Exception ex)
            {
                // The reader is null when opening the file itself threw.
                if (NoTrackWhiteListFileStreamReader != null)
                {
                    NoTrackWhiteListFileStreamReader.Close();
                }
                // The constructor shows this text again after the tabs are built.
                DisplayStatusMessage("Fatal READ WhiteList File Processing Error:[" + ex.Message + "].");
                return false;
            }

        } // ReadWhiteListFile()


        private bool WriteWhiteListFile()
        {
            // An empty table writes nothing: the file keeps its old contents, and no report is
            // made.
            if (cWhiteListTable < 1)
            {
                return true;
            }

            try
            {
                // Held as a number so the line gets the digit, not the enum name. Example: type 2
                // gives "ads.example<TAB>2".
                Int16 WhiteListType;

                // Open the Domain Whitelist File
                StreamWriter NoTrackWhiteListFileStreamWriter = new StreamWriter(NoTrackWhiteListFile, false);

                // write Whitelist
                iWhiteListTable = 0;
                // Writes the table in its current order, which after a sort is by type and then by
                // domain.
                while (iWhiteListTable < cWhiteListTable)
                {
                    WhiteListType = (Int16)WhiteListTable[iWhiteListTable].eWhiteListType;

                    // Entries whose numeric type is 0 are left out of the file but remain in the
                    // table.
                    if ((Int16)WhiteListTable[iWhiteListTable].eWhiteListType != 0)
                    {
                        NoTrackWhiteListFileStreamWriter.WriteLine(WhiteListTable[iWhiteListTable].WhiteListDomain + "\t" + WhiteListType);
                    }

                    iWhiteListTable++;
                } // End While

                // The whitelist is complete before the report is started. A later report failure
                // still returns false, and the previous types are then not updated.
                NoTrackWhiteListFileStreamWriter.Close();

                // This enum is used only to print type names in the report.
                DomainWhiteListEntryTypeD ToStatus = new DomainWhiteListEntryTypeD();
                DomainWhiteListEntryTypeD FromStatus = new DomainWhiteListEntryTypeD();

                // write Report
                CurrentDateTime = System.DateTime.Now;

                // One file per second of saving. The name uses year, month, day, hour, minute and
                // second joined by underscores. Two saves in the same second append to the same
                // file, since the writer below opens in append mode.
                NoTrackWhiteListReport = NoTrackPersistentDirectory + "\\Whitelist Reports\\Whitelist_Report_" +
                                         CurrentDateTime.ToString("yyyy_MM_dd_HH_mm_ss") + ".txt";

                // The Whitelist Reports folder must already exist. The writer does not create
                // folders, so a missing folder throws and the catch reports it.
                StreamWriter NoTrackWhiteListReportStreamWriter = new StreamWriter(NoTrackWhiteListReport, true);

                NoTrackWhiteListReportStreamWriter.WriteLine("");
                NoTrackWhiteListReportStreamWriter.WriteLine("");
                NoTrackWhiteListReportStreamWriter.WriteLine("  Begin Whitelist Change Log - {0} {1}.", CurrentDateTime.ToLongDateString(), CurrentDateTime.ToLongTimeString());
                NoTrackWhiteListReportStreamWriter.WriteLine("");
                // Column layout: domain left-aligned in 40 characters, then both statuses
                // right-aligned in 30 characters each.
                NoTrackWhiteListReportStreamWriter.WriteLine("  {0,-40} {1,30} {2,30}", "Web Domain Name", "From Status", "To Status");
                NoTrackWhiteListReportStreamWriter.WriteLine("");
                NoTrackWhiteListReportStreamWriter.WriteLine("");

                iWhiteListTable = 0;
                while (iWhiteListTable < cWhiteListTable)
                {
                    // Only entries whose type changed since the last read or write are listed. A
                    // save with no changes still writes the header and footer.
                    if (WhiteListTable[iWhiteListTable].eWhiteListType != WhiteListTable[iWhiteListTable].eWhiteListTypePrevious)
                    {
                        // The cast to DomainWhiteListEntryTypeD prints that enum's member name for
                        // the same numeric value, so both enums must keep matching values.
                        ToStatus = (DomainWhiteListEntryTypeD)WhiteListTable[iWhiteListTable].eWhiteListType;
                        FromStatus = (DomainWhiteListEntryTypeD)WhiteListTable[iWhiteListTable].eWhiteListTypePrevious;

                        NoTrackWhiteListReportStreamWriter.WriteLine("  {0,-40} {1,30} {2,30}",
                                                                        WhiteListTable[iWhiteListTable].WhiteListDomain, FromStatus, ToStatus);
                    }
                    iWhiteListTable++;
                }  // End While


                NoTrackWhiteListReportStreamWriter.WriteLine("");
                NoTrackWhiteListReportStreamWriter.WriteLine("");
                NoTrackWhiteListReportStreamWriter.WriteLine("  End of Whitelist Change Log.");
                NoTrackWhiteListReportStreamWriter.WriteLine("");

                NoTrackWhiteListReportStreamWriter.Close();

                // Set the Previous state to the Current State.
                iWhiteListTable = 0;
                // After the report, each previous type is set to the current type, so the next
                // report lists only later changes.
                while (iWhiteListTable < cWhiteListTable)
                {
                    WhiteListTable[iWhiteListTable].eWhiteListTypePrevious = WhiteListTable[iWhiteListTable].eWhiteListType;
                    iWhiteListTable++;
                }  // End While

                return true;
            }
            catch (Exception ex)
            {
                // Covers failures in the whitelist, in the report, or in the reset loop.
                DisplayStatusMessage("Fatal WRITE WhiteList File Processing Error:[" + ex.Message + "].");
                return false;
            }

        } // WriteWhiteListFile()


        /// <summary>
        /// Fills the five tab pages with one row per table entry of the matching type, in table
        /// order, up to each tab's cap. A row is a read-only domain text box plus a panel of four
        /// WNT_RadioButtons that carry the entry's table index. The panel groups its buttons, so
        /// only one per row can be checked. Row names are numbered "0001", "0002" and so on within
        /// each tab.
        /// </summary>
        private void BuildWhiteListTabs()
        {
            int Greenbar = 1;
            string Greenbar_String;
            string Control_Name;
            string Panel_Name;
            string RadioButton_Name;

            int iLineLocation;

            //////////////////////////////////////////////////
            //
            // Build Tab 1 - NEW_DOMAIN_ENTRY Tabs.
            //
            //////////////////////////////////////////////////

            iLineLocation = WNT_Constants._FreeFormYCoordinate + WNT_Constants._RadioButtonPanelHeight + WNT_Constants._LineSpacing;

            WNT_11_tab_pg1_NewItems.AutoScroll = true; // Enable Vertical Scroll Bar
            // Scrolls back to the top so that new rows are placed from the top of the page.
            WNT_11_tab_pg1_NewItems.VerticalScroll.Value = 0; // Reset to top of page

            // Reset before SetFreeFormProperties, which increments it once. The first new-domain
            // row therefore gets count 2 and the green shade.
            GreenBarCount = 0;
            DisplayDomainCountNEW_DOMAIN_ENTRY = 0;

            SetFreeFormProperties();

            // Blanks the status line, which is why callers capture their error text before calling
            // this method.
            DisplayStatusMessage(" ");


            iWhiteListTable = 0;
            while (iWhiteListTable < cWhiteListTable)
            {
                // True on every call after the first, so later rebuilds add no rows to this tab.
                if (bIgnoreDisplayDomainCount == true)
                {
                    break;
                }

                // Scanning stops at the cap, so later matching entries get no row. The note is
                // also shown again whenever this tab is selected.
                if (DisplayDomainCountNEW_DOMAIN_ENTRY >= WNT_Constants._MAXNEW_DOMAIN_ENTRY)
                {
                    DisplayStatusMessage("NOTE: Only the First " + DisplayDomainCountNEW_DOMAIN_ENTRY.ToString() + " Domains are Displayed.");
                    break;
                }

                // Only NEW_DOMAIN_ENTRY entries are shown on this tab.
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.NEW_DOMAIN_ENTRY)
                {
                    DisplayDomainCountNEW_DOMAIN_ENTRY++;

                    //////////////////////////////////////////////////////////////
                    // Add Domain Name.
                    TextBox WNT_Domain_TextBox = new TextBox();

                    // The row number counts rows within this tab, not table indexes. Example: the
                    // third new domain found gives "0003".
                    Greenbar_String = Greenbar.ToString("0000");
                    Control_Name = "WNT_40_txtbx_tab_1_WEBDomainName_" + Greenbar_String;

                    // The table index passed here makes the box show that entry's domain.
                    SetDomainTextBoxProperties(ref WNT_Domain_TextBox, Control_Name, iLineLocation, iWhiteListTable);

                    WNT_Domain_TextBox.Refresh();

                    WNT_11_tab_pg1_NewItems.Controls.Add(WNT_Domain_TextBox);

                    //////////////////////////////////////////////////////////////
                    // Add RadioButtons Panel.
                    Panel WNT_Panel1 = new Panel();

                    Panel_Name = "WNT_70_Panel_tab_1_" + Greenbar_String;
                    // Must follow the text box call, because the panel copies the shade parity
                    // that call just set.
                    SetRadioButtonPanelProperties(ref WNT_Panel1, Panel_Name, iLineLocation);

                    //////////////////////////////////////////////////////////////
                    // Add Whitelist RadioButton.
                    WNT_RadioButton WNT_WhiteList_RadioButton = new WNT_RadioButton();
                    // Added to the panel before setup, so the panel groups it with the row's other
                    // three buttons.
                    WNT_Panel1.Controls.Add(WNT_WhiteList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_1_WhiteList_" + Greenbar_String;

                    // Each button carries this row's table index, which is what
                    // UpdateWhiteListTablefromControls writes back through.
                    SetWhiteListRadioButtonProperties(ref WNT_WhiteList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Greylist RadioButton.
                    WNT_RadioButton WNT_GreyList_RadioButton = new WNT_RadioButton();
                    WNT_Panel1.Controls.Add(WNT_GreyList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_1_GreyList_" + Greenbar_String;

                    SetGreyListRadioButtonProperties(ref WNT_GreyList_RadioButton, RadioButton_Name,
                                                     WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Blacklist RadioButton.
                    WNT_RadioButton WNT_BlackList_RadioButton = new WNT_RadioButton();
                    WNT_Panel1.Controls.Add(WNT_BlackList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_1_BlackList_" + Greenbar_String;

                    SetBlackListRadioButtonProperties(ref WNT_BlackList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    // A new-domain entry matches none of the four buttons, so Blacklist is checked
                    // by default. Saving without a change stores the entry as BLACKLISTED_DOMAIN.
                    WNT_BlackList_RadioButton.Checked = true;

                    //////////////////////////////////////////////////////////////
                    // Add Remove RadioButton.
                    WNT_RadioButton WNT_Remove_RadioButton = new WNT_RadioButton();
                    WNT_Panel1.Controls.Add(WNT_Remove_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_1_Remove_" + Greenbar_String;

                    SetRemoveRadioButtonProperties(ref WNT_Remove_RadioButton, RadioButton_Name,
                                                  WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    // Panel shown; it is placed on the tab after its buttons.
                    WNT_Panel1.Refresh();

                    WNT_11_tab_pg1_NewItems.Controls.Add(WNT_Panel1);

                    // Advances the row number and moves the next row down by one line spacing.
                    Greenbar++;
                    iLineLocation += WNT_Constants._LineSpacing;

                }       // End iF
                iWhiteListTable++;
            }  // End While


            if (bIgnoreDisplayDomainCount == false)
            {
                // Set only on the first build.
                TotalDisplayDomainCount = DisplayDomainCountNEW_DOMAIN_ENTRY;
            }


            //////////////////////////////////////////////////
            //
            // Build Tab 2 - WHITELISTED_DOMAIN_ENTRY Tabs.
            //
            //////////////////////////////////////////////////

            Greenbar = 1;
            // Each tab restarts its shading and its row count.
            GreenBarCount = 0;
            DisplayDomainCountWHITELISTED_DOMAIN_ENTRY = 0;

            // This tab has no free-form row, so rows start at the first domain line.
            iLineLocation = WNT_Constants._FirstDomainYCoordinate;

            // Lets the page scroll once the rows pass its height.
            WNT_12_tab_pg2_Whitelist.AutoScroll = true; // Enable Scroll Bar

            iWhiteListTable = 0;
            while (iWhiteListTable < cWhiteListTable)
            {
                // Capped like the first tab. The note for this tab comes only from the tab-change
                // handler.
                if (DisplayDomainCountWHITELISTED_DOMAIN_ENTRY >= WNT_Constants._MAXWHITELISTED_DOMAIN_ENTRY)
                {
                    break;
                }

                // Only WHITELISTED_DOMAIN entries get a row here; the Whitelist button starts
                // checked.
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.WHITELISTED_DOMAIN)
                {
                    DisplayDomainCountWHITELISTED_DOMAIN_ENTRY++;

                    //////////////////////////////////////////////////////////////
                    // Add Domain Name.
                    TextBox WNT_Domain_TextBox = new TextBox();

                    Greenbar_String = Greenbar.ToString("0000");
                    // Names carry "tab_2", so ClearTabbedControls finds and disposes them on the
                    // next save.
                    Control_Name = "WNT_40_txtbx_tab_2_WEBDomainName_" + Greenbar_String;

                    SetDomainTextBoxProperties(ref WNT_Domain_TextBox, Control_Name, iLineLocation, iWhiteListTable);

                    WNT_Domain_TextBox.Refresh();

                    WNT_12_tab_pg2_Whitelist.Controls.Add(WNT_Domain_TextBox);

                    //////////////////////////////////////////////////////////////
                    // Add RadioButtons Panel.
                    Panel WNT_Panel = new Panel();

                    Panel_Name = "WNT_70_Panel_tab_2_" + Greenbar_String;
                    // Shade parity comes from the text box call just above.
                    SetRadioButtonPanelProperties(ref WNT_Panel, Panel_Name, iLineLocation);

                    //////////////////////////////////////////////////////////////
                    // Add Whitelist RadioButton.
                    WNT_RadioButton WNT_WhiteList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_WhiteList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_2_WhiteList_" + Greenbar_String;

                    SetWhiteListRadioButtonProperties(ref WNT_WhiteList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Greylist RadioButton.
                    WNT_RadioButton WNT_GreyList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_GreyList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_2_GreyList_" + Greenbar_String;

                    SetGreyListRadioButtonProperties(ref WNT_GreyList_RadioButton, RadioButton_Name,
                                                     WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Blacklist RadioButton.
                    WNT_RadioButton WNT_BlackList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_BlackList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_2_BlackList_" + Greenbar_String;

                    SetBlackListRadioButtonProperties(ref WNT_BlackList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Remove RadioButton.
                    WNT_RadioButton WNT_Remove_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_Remove_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_2_Remove_" + Greenbar_String;

                    SetRemoveRadioButtonProperties(ref WNT_Remove_RadioButton, RadioButton_Name,
                                                  WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    WNT_Panel.Refresh();

                    // Added after its buttons, at the same Y as the row's text box.
                    WNT_12_tab_pg2_Whitelist.Controls.Add(WNT_Panel);

                    Greenbar++;
                    iLineLocation += WNT_Constants._LineSpacing;

                }       // End iF
                iWhiteListTable++;
            }  // End While


            if (bIgnoreDisplayDomainCount == false)
            {
                // Replaces the value set after the first tab.
                TotalDisplayDomainCount = DisplayDomainCountWHITELISTED_DOMAIN_ENTRY;
            }


            //////////////////////////////////////////////////
            //
            // Build Tab 3 - GREYLISTED_DOMAIN_ENTRY Tabs.
            //
            //////////////////////////////////////////////////

            Greenbar = 1;
            GreenBarCount = 0;
            DisplayDomainCountGREYLISTED_DOMAIN_ENTRY = 0;

            // Same starting line as the other list tabs.
            iLineLocation = WNT_Constants._FirstDomainYCoordinate;

            WNT_13_tab_pg3_Greylist.AutoScroll = true; // Enable Scroll Bar

            iWhiteListTable = 0;
            while (iWhiteListTable < cWhiteListTable)
            {
                // Capped at the greylisted tab's own maximum.
                if (DisplayDomainCountGREYLISTED_DOMAIN_ENTRY >= WNT_Constants._MAXGREYLISTED_DOMAIN_ENTRY)
                {
                    break;
                }

                // Only GREYLISTED_DOMAIN entries get a row here; the Greylist button starts
                // checked.
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.GREYLISTED_DOMAIN)
                {
                    DisplayDomainCountGREYLISTED_DOMAIN_ENTRY++;

                    //////////////////////////////////////////////////////////////
                    // Add Domain Name.
                    TextBox WNT_Domain_TextBox = new TextBox();

                    Greenbar_String = Greenbar.ToString("0000");
                    Control_Name = "WNT_40_txtbx_tab_3_WEBDomainName_" + Greenbar_String;

                    SetDomainTextBoxProperties(ref WNT_Domain_TextBox, Control_Name, iLineLocation, iWhiteListTable);

                    WNT_Domain_TextBox.Refresh();

                    WNT_13_tab_pg3_Greylist.Controls.Add(WNT_Domain_TextBox);

                    //////////////////////////////////////////////////////////////
                    // Add RadioButtons Panel.
                    Panel WNT_Panel = new Panel();

                    Panel_Name = "WNT_70_Panel_tab_3_" + Greenbar_String;
                    SetRadioButtonPanelProperties(ref WNT_Panel, Panel_Name, iLineLocation);

                    //////////////////////////////////////////////////////////////
                    // Add Whitelist RadioButton.
                    WNT_RadioButton WNT_WhiteList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_WhiteList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_3_WhiteList_" + Greenbar_String;

                    SetWhiteListRadioButtonProperties(ref WNT_WhiteList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Greylist RadioButton.
                    WNT_RadioButton WNT_GreyList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_GreyList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_3_GreyList_" + Greenbar_String;

                    SetGreyListRadioButtonProperties(ref WNT_GreyList_RadioButton, RadioButton_Name,
                                                     WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Blacklist RadioButton.
                    WNT_RadioButton WNT_BlackList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_BlackList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_3_BlackList_" + Greenbar_String;

                    SetBlackListRadioButtonProperties(ref WNT_BlackList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Remove RadioButton.
                    WNT_RadioButton WNT_Remove_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_Remove_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_3_Remove_" + Greenbar_String;

                    SetRemoveRadioButtonProperties(ref WNT_Remove_RadioButton, RadioButton_Name,
                                                  WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    WNT_Panel.Refresh();

                    WNT_13_tab_pg3_Greylist.Controls.Add(WNT_Panel);

                    Greenbar++;
                    iLineLocation += WNT_Constants._LineSpacing;

                }       // End iF
                iWhiteListTable++;
            }  // End While

            if (bIgnoreDisplayDomainCount == false)
            {
                // Replaces the value set after the whitelisted tab.
                TotalDisplayDomainCount = DisplayDomainCountGREYLISTED_DOMAIN_ENTRY;
            }

            //////////////////////////////////////////////////
            //
            // Build Tab 4 - BLACKLISTED_DOMAIN_ENTRY Tabs.
            //
            //////////////////////////////////////////////////

            Greenbar = 1;
            GreenBarCount = 0;
            DisplayDomainCountBLACKLISTED_DOMAIN_ENTRY = 0;

            iLineLocation = WNT_Constants._FirstDomainYCoordinate;

            WNT_14_tab_pg4_Blacklist.AutoScroll = true; // Enable Scroll Bar

            iWhiteListTable = 0;
            while (iWhiteListTable < cWhiteListTable)
            {
                // Capped at the blacklisted tab's own maximum.
                if (DisplayDomainCountBLACKLISTED_DOMAIN_ENTRY >= WNT_Constants._MAXBLACKLISTED_DOMAIN_ENTRY)
                {
                    break;
                }

                // Only BLACKLISTED_DOMAIN entries get a row here; the Blacklist button starts
                // checked.
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.BLACKLISTED_DOMAIN)
                {
                    DisplayDomainCountBLACKLISTED_DOMAIN_ENTRY++;

                    //////////////////////////////////////////////////////////////
                    // Add Domain Name.
                    TextBox WNT_Domain_TextBox = new TextBox();

                    Greenbar_String = Greenbar.ToString("0000");
                    Control_Name = "WNT_40_txtbx_tab_4_WEBDomainName_" + Greenbar_String;

                    SetDomainTextBoxProperties(ref WNT_Domain_TextBox, Control_Name, iLineLocation, iWhiteListTable);

                    WNT_Domain_TextBox.Refresh();

                    WNT_14_tab_pg4_Blacklist.Controls.Add(WNT_Domain_TextBox);

                    //////////////////////////////////////////////////////////////
                    // Add RadioButtons Panel.
                    Panel WNT_Panel = new Panel();

                    Panel_Name = "WNT_70_Panel_tab_4_" + Greenbar_String;
                    SetRadioButtonPanelProperties(ref WNT_Panel, Panel_Name, iLineLocation);

                    //////////////////////////////////////////////////////////////
                    // Add Whitelist RadioButton.
                    WNT_RadioButton WNT_WhiteList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_WhiteList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_4_WhiteList_" + Greenbar_String;

                    SetWhiteListRadioButtonProperties(ref WNT_WhiteList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Greylist RadioButton.
                    WNT_RadioButton WNT_GreyList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_GreyList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_4_GreyList_" + Greenbar_String;

                    SetGreyListRadioButtonProperties(ref WNT_GreyList_RadioButton, RadioButton_Name,
                                                     WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Blacklist RadioButton.
                    WNT_RadioButton WNT_BlackList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_BlackList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_4_BlackList_" + Greenbar_String;

                    SetBlackListRadioButtonProperties(ref WNT_BlackList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Remove RadioButton.
                    WNT_RadioButton WNT_Remove_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_Remove_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_4_Remove_" + Greenbar_String;

                    SetRemoveRadioButtonProperties(ref WNT_Remove_RadioButton, RadioButton_Name,
                                                  WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    WNT_Panel.Refresh();

                    WNT_14_tab_pg4_Blacklist.Controls.Add(WNT_Panel);

                    Greenbar++;
                    iLineLocation += WNT_Constants._LineSpacing;

                }       // End iF
                iWhiteListTable++;
            }  // End While

            if (bIgnoreDisplayDomainCount == false)
            {
                // Replaces the value set after the greylisted tab.
                TotalDisplayDomainCount = DisplayDomainCountBLACKLISTED_DOMAIN_ENTRY;
            }


            //////////////////////////////////////////////////
            //
            // Build Tab 5 - REMOVED_DOMAIN_ENTRY Tabs.
            //
            //////////////////////////////////////////////////

            Greenbar = 1;
            GreenBarCount = 0;
            DisplayDomainCountDELETED_DOMAIN_ENTRY = 0;

            iLineLocation = WNT_Constants._FirstDomainYCoordinate;

            WNT_15_tab_pg5_Remove.AutoScroll = true; // Enable Scroll Bar

            iWhiteListTable = 0;
            while (iWhiteListTable < cWhiteListTable)
            {
                // Capped at the removed tab's own maximum.
                if (DisplayDomainCountDELETED_DOMAIN_ENTRY >= WNT_Constants._MAXDELETED_DOMAIN_ENTRY)
                {
                    break;
                }

                // REMOVED_DOMAIN entries are listed here. Choosing another option on this tab
                // gives the entry that type on the next save.
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.REMOVED_DOMAIN)
                {
                    DisplayDomainCountDELETED_DOMAIN_ENTRY++;

                    //////////////////////////////////////////////////////////////
                    // Add Domain Name.
                    TextBox WNT_Domain_TextBox = new TextBox();

                    Greenbar_String = Greenbar.ToString("0000");
                    Control_Name = "WNT_40_txtbx_tab_5_WEBDomainName_" + Greenbar_String;

                    SetDomainTextBoxProperties(ref WNT_Domain_TextBox, Control_Name, iLineLocation, iWhiteListTable);

                    WNT_Domain_TextBox.Refresh();

                    WNT_15_tab_pg5_Remove.Controls.Add(WNT_Domain_TextBox);

                    //////////////////////////////////////////////////////////////
                    // Add RadioButtons Panel.
                    Panel WNT_Panel = new Panel();

                    Panel_Name = "WNT_70_Panel_tab_5_" + Greenbar_String;
                    SetRadioButtonPanelProperties(ref WNT_Panel, Panel_Name, iLineLocation);

                    //////////////////////////////////////////////////////////////
                    // Add Whitelist RadioButton.
                    WNT_RadioButton WNT_WhiteList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_WhiteList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_5_WhiteList_" + Greenbar_String;

                    SetWhiteListRadioButtonProperties(ref WNT_WhiteList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Greylist RadioButton.
                    WNT_RadioButton WNT_GreyList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_GreyList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_5_GreyList_" + Greenbar_String;

                    SetGreyListRadioButtonProperties(ref WNT_GreyList_RadioButton, RadioButton_Name,
                                                     WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Blacklist RadioButton.
                    WNT_RadioButton WNT_BlackList_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_BlackList_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_5_BlackList_" + Greenbar_String;

                    SetBlackListRadioButtonProperties(ref WNT_BlackList_RadioButton, RadioButton_Name,
                                                      WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    //////////////////////////////////////////////////////////////
                    // Add Remove RadioButton.
                    WNT_RadioButton WNT_Remove_RadioButton = new WNT_RadioButton();
                    WNT_Panel.Controls.Add(WNT_Remove_RadioButton);

                    RadioButton_Name = "WNT_60_RdioBtn_tab_5_Remove_" + Greenbar_String;

                    SetRemoveRadioButtonProperties(ref WNT_Remove_RadioButton, RadioButton_Name,
                                                  WNT_Constants._RadioButtonYCoordinate, iWhiteListTable);

                    WNT_Panel.Refresh();

                    WNT_15_tab_pg5_Remove.Controls.Add(WNT_Panel);

                    Greenbar++;
                    iLineLocation += WNT_Constants._LineSpacing;

                }       // End iF
                iWhiteListTable++;
            }  // End While

            if (bIgnoreDisplayDomainCount == false)
            {
                // This last assignment is the value left after the first build.
                TotalDisplayDomainCount = DisplayDomainCountDELETED_DOMAIN_ENTRY;
            }

            // Every later build skips the new-domains rows and leaves the counts above unchanged.
            bIgnoreDisplayDomainCount = true;

        } // End BuildWhiteListTabs()


        /// <summary>
        /// Resets the free-form box by reusing the row text-box setup with index -1, so no domain
        /// text is set, then applies the placeholder. Because it goes through
        /// SetDomainTextBoxProperties it also increments GreenBarCount, which moves the shading of
        /// the rows built after it.
        /// </summary>
        private void SetFreeFormProperties()
        {
            // Also moves the box to the domain column at the free-form Y.
            SetDomainTextBoxProperties(ref WNT_40_txtbx_tab_1_WEBDomainName_FreeForm,
                                      "WNT_40_txtbx_tab_1_WEBDomainName_FreeForm", WNT_Constants._FreeFormYCoordinate, -1);

            // A new ToolTip object is created on every call.
            ToolTip WNT_ToolTip_txtbx_WEBDomainName = new ToolTip();
            WNT_ToolTip_txtbx_WEBDomainName.SetToolTip(this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm,
                                                      "Enter a Full or Partial WEB Domain Name (e.g. doubleclick) - No Wildcards.");

            // UpdateWhiteListFile compares the box against this exact text to decide that nothing
            // was entered.
            WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text = FreeFormDomainNameText;
            WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F,
                                                                                     System.Drawing.FontStyle.Italic);

            WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Must come after the row setup, which made the box read-only.
            WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.ReadOnly = false;
            WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Refresh();
        } // END SetFreeFormProperties()


        /// <summary>
        /// Sets the look and position of one domain text box. Odd shading counts give the window
        /// colour and even counts give light green: count 1 is plain, count 2 is green. With index
        /// -1 the text is left alone; otherwise the entry's domain is shown with a dot leader.
        /// </summary>
        private void SetDomainTextBoxProperties(ref TextBox WNT_TextBox, string WNT_TextBox_Name, int iLineLocation, int iWhiteListTable)
        {
            ToolTip WNT_ToolTip_txtbx_WEBDomainName = new ToolTip();

            WNT_TextBox.Name = WNT_TextBox_Name;

            WNT_ToolTip_txtbx_WEBDomainName.SetToolTip(WNT_TextBox, "This is a WEB Domain Name.");

            WNT_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular);

            WNT_TextBox.ForeColor = System.Drawing.SystemColors.WindowText;

            // Counts up on every call, including the free-form call, so the shade alternates per
            // row within a tab.
            GreenBarCount++;
            if ((GreenBarCount % 2) == 0)
            {
                WNT_TextBox.BackColor = System.Drawing.ColorTranslator.FromHtml("#e6ffe6");
            }
            else
            {
                WNT_TextBox.BackColor = System.Drawing.SystemColors.Window;
            }

            // Borderless, so the row reads as a line of text.
            WNT_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;

            // Every domain box sits at the same X; only the Y changes per row.
            WNT_TextBox.Location = new System.Drawing.Point(WNT_Constants._WEBDomainTextBoxXCoordinate, iLineLocation);

            // A minimum size, so the box can grow but never shrinks below the constant width and
            // height.
            WNT_TextBox.MinimumSize = new System.Drawing.Size(WNT_Constants._DomainNameTextBoxWidth, WNT_Constants._DomainNameTextBoxHeight);

            if (iWhiteListTable != -1)
            {
                // The dots are display only. Saving reads the radio buttons, never this text.
                WNT_TextBox.Text = WhiteListTable[iWhiteListTable].WhiteListDomain + "   . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . .";
            }

            WNT_TextBox.Visible = true;
            // Read-only, so the domain of an existing entry cannot be edited here.
            WNT_TextBox.ReadOnly = true;


        } // End SetDomainTextBoxProperties()


        /// <summary>
        /// Places and shades a row's radio-button panel. It reads GreenBarCount but does not change
        /// it, so it must be called after the row's text box to match its shade.
        /// </summary>
        private void SetRadioButtonPanelProperties(ref Panel WNT_Panel, string WNT_Panel_Name, int iLineLocation)
        {
            WNT_Panel.Name = WNT_Panel_Name;

            WNT_Panel.BorderStyle = BorderStyle.None;

            if ((GreenBarCount % 2) == 0)
            {
                WNT_Panel.BackColor = System.Drawing.ColorTranslator.FromHtml("#e6ffe6");
            }
            else
            {
                WNT_Panel.BackColor = System.Drawing.SystemColors.Window;
            }

            // Panels share one X and sit at the Y of their row's text box.
            WNT_Panel.Location = new System.Drawing.Point(WNT_Constants._RadioButtonPanelXCoordinate, iLineLocation);

            // A fixed size: every panel uses the constant width and height.
            WNT_Panel.Size = new System.Drawing.Size(WNT_Constants._RadioButtonPanelWidth, WNT_Constants._RadioButtonPanelHeight);
            WNT_Panel.Visible = true;

        } // End SetRadioButtonPanelProperties()


        /// <summary>
        /// Sets up a Whitelist button. For a table row it gets type WHITELISTED_DOMAIN and is
        /// checked only when the entry already has that type. With -1 it gets NEW_DOMAIN_ENTRY and
        /// starts unchecked; the constructor then checks the free-form one.
        /// </summary>
        private void SetWhiteListRadioButtonProperties(ref WNT_RadioButton WNT_RadioButton, string WNT_RadioButton_Name, int RadioButtonYCoordinate, int iWhiteListTable)
        {
            ToolTip WNT_ToolTip_WhiteList_RadioButton = new ToolTip();

            WNT_RadioButton.Name = WNT_RadioButton_Name;

            WNT_ToolTip_WhiteList_RadioButton.SetToolTip(WNT_RadioButton, "Check this Button if You want to 'White List' this Domain Name.");

            // The Y is relative to the panel, not to the tab page.
            WNT_RadioButton.Location = new System.Drawing.Point(WNT_Constants._WhiteListRadioButtonXCoordinate, (RadioButtonYCoordinate));

            WNT_RadioButton.sWNT_RadioButton_Name = WNT_RadioButton_Name;
            // The write-back uses this index to find the entry to update.
            WNT_RadioButton.iWhiteListTable = iWhiteListTable;

            if (iWhiteListTable != -1)
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.WHITELISTED_DOMAIN;
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.WHITELISTED_DOMAIN)
                {
                    WNT_RadioButton.Checked = true;
                }
                else
                {
                    WNT_RadioButton.Checked = false;
                }
            }
            else
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.NEW_DOMAIN_ENTRY;
                WNT_RadioButton.Checked = false;
            }

        } // End WNT_01_frm_Whitelist_Manager_SetWhiteListRadioButtonProperties()


        /// <summary>
        /// Same setup for the Greylist button, with type GREYLISTED_DOMAIN for table rows.
        /// </summary>
        private void SetGreyListRadioButtonProperties(ref WNT_RadioButton WNT_RadioButton, string WNT_RadioButton_Name, int RadioButtonYCoordinate, int iWhiteListTable)
        {
            ToolTip WNT_ToolTip_GreyList_RadioButton = new ToolTip();

            WNT_RadioButton.Name = WNT_RadioButton_Name;

            WNT_ToolTip_GreyList_RadioButton.SetToolTip(WNT_RadioButton, "Check this Button if You want to 'Grey List' this Domain Name.");

            WNT_RadioButton.Location = new System.Drawing.Point(WNT_Constants._GreyListRadioButtonXCoordinate, (RadioButtonYCoordinate));

            WNT_RadioButton.sWNT_RadioButton_Name = WNT_RadioButton_Name;
            WNT_RadioButton.iWhiteListTable = iWhiteListTable;

            if (iWhiteListTable != -1)
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.GREYLISTED_DOMAIN;
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.GREYLISTED_DOMAIN)
                {
                    WNT_RadioButton.Checked = true;
                }
                else
                {
                    WNT_RadioButton.Checked = false;
                }
            }
            else
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.NEW_DOMAIN_ENTRY;
                WNT_RadioButton.Checked = false;
            }

        } // End WNT_01_frm_Whitelist_Manager_SetGreyListRadioButtonProperties()


        /// <summary>
        /// Same setup for the Blacklist button, with type BLACKLISTED_DOMAIN for table rows.
        /// </summary>
        private void SetBlackListRadioButtonProperties(ref WNT_RadioButton WNT_RadioButton, string WNT_RadioButton_Name, int RadioButtonYCoordinate, int iWhiteListTable)
        {
            ToolTip WNT_ToolTip_BlackList_RadioButton = new ToolTip();

            WNT_RadioButton.Name = WNT_RadioButton_Name;

            WNT_ToolTip_BlackList_RadioButton.SetToolTip(WNT_RadioButton, "Check this Button if You want to 'Black List' this Domain Name.");

            WNT_RadioButton.Location = new System.Drawing.Point(WNT_Constants._BlackListRadioButtonXCoordinate, (RadioButtonYCoordinate));

            WNT_RadioButton.sWNT_RadioButton_Name = WNT_RadioButton_Name;
            WNT_RadioButton.iWhiteListTable = iWhiteListTable;

            if (iWhiteListTable != -1)
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.BLACKLISTED_DOMAIN;
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.BLACKLISTED_DOMAIN)
                {
                    WNT_RadioButton.Checked = true;
                }
                else
                {
                    WNT_RadioButton.Checked = false;
                }
            }
            else
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.NEW_DOMAIN_ENTRY;
                WNT_RadioButton.Checked = false;
            }

        } // End WNT_01_frm_Whitelist_Manager_SetBlackListRadioButtonProperties()


        /// <summary>
        /// Same setup for the Remove button, with type REMOVED_DOMAIN for table rows.
        /// </summary>
        private void SetRemoveRadioButtonProperties(ref WNT_RadioButton WNT_RadioButton, string WNT_RadioButton_Name, int RadioButtonYCoordinate, int iWhiteListTable)
        {
            ToolTip WNT_ToolTip_Remove_RadioButton = new ToolTip();

            WNT_RadioButton.Name = WNT_RadioButton_Name;

            WNT_ToolTip_Remove_RadioButton.SetToolTip(WNT_RadioButton, "Check this Button if You want to Remove this Domain Name from this List.");

            WNT_RadioButton.Location = new System.Drawing.Point(WNT_Constants._RemoveRadioButtonXCoordinate, (RadioButtonYCoordinate));

            WNT_RadioButton.sWNT_RadioButton_Name = WNT_RadioButton_Name;
            WNT_RadioButton.iWhiteListTable = iWhiteListTable;

            if (iWhiteListTable != -1)
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.REMOVED_DOMAIN;
                if (WhiteListTable[iWhiteListTable].eWhiteListType == DomainWhiteListEntryType.REMOVED_DOMAIN)
                {
                    WNT_RadioButton.Checked = true;
                }
                else
                {
                    WNT_RadioButton.Checked = false;
                }
            }
            else
            {
                WNT_RadioButton.eRadioButtonType = DomainWhiteListEntryType.NEW_DOMAIN_ENTRY;
                WNT_RadioButton.Checked = false;
            }

        } // End WNT_01_frm_Whitelist_Manager_SetRemoveRadioButtonProperties()


        // RECURSION ROUTINE
        private bool UpdateWhiteListTablefromControls(Control Parent)
        {
            // Walks every control on the form, depth first. Each checked WNT_RadioButton with a
            // valid index writes its type into that entry. Plain RadioButtons, such as the
            // designer's sample row, do not match the exact type test and are ignored.
            foreach (Control CT in Parent.Controls)
            {
                if (CT.GetType() == typeof(WNT_RadioButton))
                {
                    WNT_RadioButton WNT_EntryRadioButton = (WNT_RadioButton)CT;

                    // The free-form buttons carry -1 and are skipped here; their choice is applied
                    // in UpdateWhiteListFile.
                    if (WNT_EntryRadioButton.iWhiteListTable >= 0)
                    {
                        // Index must also be below the current count, so a button never writes
                        // past the used part of the table.
                        if (WNT_EntryRadioButton.iWhiteListTable < cWhiteListTable)
                        {
                            // Only the checked button writes, so an unchecked button never changes
                            // the entry.
                            if (WNT_EntryRadioButton.Checked == true)
                            {
                                WhiteListTable[WNT_EntryRadioButton.iWhiteListTable].eWhiteListType = WNT_EntryRadioButton.eRadioButtonType;
                            }
                        }
                    }
                }

                // Recursion reaches buttons nested inside the tab control, its pages and the row
                // panels.
                UpdateWhiteListTablefromControls(CT);
            }

            // Always returns true.
            return true;
        } // End WNT_01_frm_Whitelist_Manager_UpdtateWhiteListTablefromControls()


        /// <summary>
        /// Sorts the used part of the table by numeric type, then by domain. Each pass scans from
        /// the start, stops at the first swap and starts over, so the table is sorted once a full
        /// pass finds nothing to swap. Example: (2,"b"),(1,"z"),(2,"a") becomes
        /// (1,"z"),(2,"b"),(2,"a") on pass one, then (1,"z"),(2,"a"),(2,"b") on pass two, and pass
        /// three finds no swap.
        /// </summary>
        private bool SortWhiteListTable()
        {
            bool bSortComplete = false;
            bool bSwapNeeded = false;

            // An empty table is already sorted.
            if (cWhiteListTable < 1)
            {
                return true;
            }

            do
            {
                iWhiteListTable = 0;
                // With one entry this loop does not run, bSwapNeeded stays false and the sort
                // ends.
                while (iWhiteListTable < (cWhiteListTable - 1))
                {
                    bSwapNeeded = SortWhiteListTableEntries(ref WhiteListTable[iWhiteListTable], ref WhiteListTable[iWhiteListTable + 1]);
                    if (bSwapNeeded == true)
                    {
                        // Starts the scan over from slot 0 after any swap.
                        break;
                    }
                    iWhiteListTable++;
                } // End While inside DO

                if (bSwapNeeded == false)
                {
                    bSortComplete = true;
                }

            } while (bSortComplete == false);

            return true;
        } // End SortWhiteListTable() 


       /// <summary>
       /// Compares two neighbouring entries and swaps them when out of order. It returns true only
       /// when it swapped, which tells the caller to restart.
       /// </summary>
       private bool SortWhiteListTableEntries(ref _TRACKING_WHITE_LIST_ENTRY E1, ref _TRACKING_WHITE_LIST_ENTRY E2)
       {
           // First Sort by White List Type (Whitelist, New Items, Blacklist, Removed, etc.)

           if ((Int16)E1.eWhiteListType < (Int16)E2.eWhiteListType)
           {
               // Lower type already comes first.
               return false;
           }

           // NEXT -  If White List Type is the same, then sort by Domain Name in Ascending Sequence

           if (E1.eWhiteListType == E2.eWhiteListType)
           {
               // Same type: order by domain. string.CompareTo uses the current culture's
               // comparison rules.
               if (E1.WhiteListDomain.CompareTo(E2.WhiteListDomain) < 0)
               {
                    return false;
               }

               if (E1.WhiteListDomain.CompareTo(E2.WhiteListDomain) == 0)
               {
                    // Equal entries are not swapped, so duplicates stay next to each other without
                    // looping.
                    return false;
               }

               if (E1.WhiteListDomain.CompareTo(E2.WhiteListDomain) > 0)
               {
                    // Same type but the first domain sorts later, so the two swap.
                    SwapWhiteListTableEntries(ref E1, ref E2);
                    return true;
               }
           }

           if ((Int16)E1.eWhiteListType > (Int16)E2.eWhiteListType)
           {
               // Higher type first, so the two swap.
               SwapWhiteListTableEntries(ref E1, ref E2);
               return true;
           }

           return true;
       } // END SortWhiteListTableEntries(ref _TRACKING_WHITE_LIST_ENTRY E1, ref _TRACKING_WHITE_LIST_ENTRY E2)        


       /// <summary>
       /// Exchanges all three fields of two table slots through their refs. The previous type moves
       /// with its domain, so the change report still pairs each domain with its own old type.
       /// </summary>
       private bool SwapWhiteListTableEntries(ref _TRACKING_WHITE_LIST_ENTRY E1, ref _TRACKING_WHITE_LIST_ENTRY E2)
       {
           string SaveWhiteListDomain;
           DomainWhiteListEntryType SaveDomainWhiteListEntryType;
           DomainWhiteListEntryType SaveDomainWhiteListEntryTypePrevious;

           SaveWhiteListDomain = E1.WhiteListDomain;
           SaveDomainWhiteListEntryType = E1.eWhiteListType;
           SaveDomainWhiteListEntryTypePrevious = E1.eWhiteListTypePrevious;

           E1.WhiteListDomain = E2.WhiteListDomain;
           E1.eWhiteListType = E2.eWhiteListType;
           E1.eWhiteListTypePrevious = E2.eWhiteListTypePrevious;

           E2.WhiteListDomain = SaveWhiteListDomain;
           E2.eWhiteListType = SaveDomainWhiteListEntryType;
           E2.eWhiteListTypePrevious = SaveDomainWhiteListEntryTypePrevious;

           return true;
       }

        // RECURSION ROUTINE
        private bool ClearTabbedControls(Control Parent, ref bool bClearTabbedControls)
        {
             // Disposes the first dynamic row control found, depth first, and returns. A match is
             // a TextBox or Panel whose name holds the row prefix and not "FreeForm". The status
             // box "WNT_40_txtbx_Status_Message" has no "_tab_" and survives. Disposing a panel
             // also disposes its buttons.
             foreach (Control CT in Parent.Controls)
             {
                 if ((CT.GetType() == typeof(TextBox)) && (CT.Name.Contains("WNT_40_txtbx_tab_")) && (!CT.Name.Contains("FreeForm")))
                 {
                     // Returning right away avoids continuing a foreach over a collection that
                     // Dispose has just changed.
                     CT.Dispose();
                     bClearTabbedControls = true;
                     return true;

                 }

                 if ((CT.GetType() == typeof(Panel)) && (CT.Name.Contains("WNT_70_Panel_tab_")) && (!CT.Name.Contains("FreeForm")))
                 {
                     CT.Dispose();
                     bClearTabbedControls = true;
                     return true;
                 }

                // The result of the nested call is ignored; the flag passed by ref records whether
                // it disposed anything.
                ClearTabbedControls(CT, ref bClearTabbedControls);
            }
            // False means nothing at this level matched.
            return false;

        } // End ClearTabbedControls()


        private void DisplayStatusMessage(string Message)
        {
            // Made editable only long enough to set the text, then read-only again.
            WNT_40_txtbx_Status_Message.ReadOnly = false;

            WNT_40_txtbx_Status_Message.Text = Message;
            // Every status message, errors and notes alike, is shown in red.
            WNT_40_txtbx_Status_Message.ForeColor = System.Drawing.Color.Red;
            WNT_40_txtbx_Status_Message.BackColor = System.Drawing.SystemColors.Control;
            WNT_40_txtbx_Status_Message.ReadOnly = true;
            WNT_40_txtbx_Status_Message.Refresh();
        } // END DisplayStatusMessage


        /// <summary>
        /// Used after a failed lookup or read, so no save can overwrite the data while its state is
        /// in doubt.
        /// </summary>
        private void DisableALLButtonsbutCancel()
        {
            WNT_20_btn_OK.Enabled = false;
            WNT_20_btn_Cancel.Enabled = true;
            WNT_20_btn_Apply.Enabled = false;
        } // END DisableALLButtonsbutCancel()

        /// <summary>
        /// Asks the service to start when the window closes. Errors, such as the service already
        /// running, are caught and shown on the status line.
        /// </summary>
        private void Start_PelteVo()
        {
            try
            {
                _WEBNoTrackNETSupport.Startup_PelteVo WNT_Startup = new _WEBNoTrackNETSupport.Startup_PelteVo();
                // When GetStartup_PelteVo returns true, the service is left as it is and
                // not started here.
                if (WNT_Startup.GetStartup_PelteVo() == true)
                {
                    return;
                }

                // Start sends the request and does not wait for the service to reach Running.
                WNT_90_Service_ctrl.Start();
                WNT_90_Service_ctrl.Refresh();
            }
            catch (Exception ex)
            {
                DisplayStatusMessage("Error:[" + ex.Message + "].");
            }

        } // End Start_PelteVo()


        private void Stop_PelteVo()
        {
            try
            {
                // Refresh makes Status reflect the service's current state rather than a cached
                // one.
                WNT_90_Service_ctrl.Refresh();
                if (WNT_90_Service_ctrl.Status == ServiceControllerStatus.Running)
                {
                    // Shown before the wait, and Refresh below paints it right away.
                    DisplayStatusMessage("Stopping WEBNoTrack Service - Please wait. ");
                    // Stop sends the request, so the loop below polls until the service reports
                    // Stopped.
                    WNT_90_Service_ctrl.Stop();
                    WNT_90_Service_ctrl.Refresh();
                    int counter = 0;

                    int MaxWaitCount = 100;

                    // Polls every 200 ms. The break comes when counter reaches 101, after about 20
                    // seconds, and the constructor then continues whether or not the service has
                    // stopped.
                    while (WNT_90_Service_ctrl.Status != ServiceControllerStatus.Stopped)
                    {
                        if (counter > MaxWaitCount)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(200);
                        WNT_90_Service_ctrl.Refresh();
                        counter++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the service calls, such as a missing service, end up here.
                DisplayStatusMessage("Error:[" + ex.Message + "].");
            }

            // Runs on both paths, so the waiting text or an error is replaced by a blank line
            // before the constructor goes on.
            DisplayStatusMessage(" ");

        } // End Stop_PelteVo()
#region Windows Form Designer generated

#pragma warning disable 108

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        override protected void Dispose(bool disposing)
        {
            // Only managed disposal releases the component container; the base class handles the
            // rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer controls and wires the handlers for tab change, free-form
        /// mouse-down, the three buttons, the menu items, Load and FormClosing. It also names the
        /// service that WNT_90_Service_ctrl stops and starts. Page order in the tab control, not
        /// each page's TabIndex, sets the tab indexes used by the tab-change handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.WNT_10_tabctl = new System.Windows.Forms.TabControl();
            this.WNT_11_tab_pg1_NewItems = new System.Windows.Forms.TabPage();
            this.WNT_30_lbl_GreyListDomain = new System.Windows.Forms.Label();
            this.WNT_70_Panel_tab_1_FreeForm = new System.Windows.Forms.Panel();
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm = new _WEBNoTrackWhiteListManager.WNT_RadioButton();
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm = new _WEBNoTrackWhiteListManager.WNT_RadioButton();
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm = new _WEBNoTrackWhiteListManager.WNT_RadioButton();
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm = new _WEBNoTrackWhiteListManager.WNT_RadioButton();
            this.WNT_70_Panel_tab_1_001 = new System.Windows.Forms.Panel();
            this.WNT_60_RdioBtn_tab_1_GreyList_001 = new System.Windows.Forms.RadioButton();
            this.WNT_60_RdioBtn_tab_1_Remove_001 = new System.Windows.Forms.RadioButton();
            this.WNT_60_RdioBtn_tab_1_WhiteList_001 = new System.Windows.Forms.RadioButton();
            this.WNT_60_RdioBtn_tab_1_BlackList_001 = new System.Windows.Forms.RadioButton();
            this.WNT_30_lbl_RemoveDomain = new System.Windows.Forms.Label();
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm = new System.Windows.Forms.TextBox();
            this.WNT_30_lbl_BlackListDomain = new System.Windows.Forms.Label();
            this.WNT_30_lbl_WhiteListDomain = new System.Windows.Forms.Label();
            this.WNT_30_lbl_WEBDomainName = new System.Windows.Forms.Label();
            this.WNT_12_tab_pg2_Whitelist = new System.Windows.Forms.TabPage();
            this.WNT_31_lbl_GreyListDomain = new System.Windows.Forms.Label();
            this.WNT_31_lbl_RemoveDomain = new System.Windows.Forms.Label();
            this.WNT_31_lbl_BlackListDomain = new System.Windows.Forms.Label();
            this.WNT_31_lbl_WhiteListDomain = new System.Windows.Forms.Label();
            this.WNT_31_lbl_WEBDomainName = new System.Windows.Forms.Label();
            this.WNT_13_tab_pg3_Greylist = new System.Windows.Forms.TabPage();
            this.WNT_32_lbl_RemoveDomain = new System.Windows.Forms.Label();
            this.WNT_32_lbl_BlackListDomain = new System.Windows.Forms.Label();
            this.WNT_32_lbl_WhiteListDomain = new System.Windows.Forms.Label();
            this.WNT_32_lbl_WEBDomainName = new System.Windows.Forms.Label();
            this.WNT_32_lbl_GreyListDomain = new System.Windows.Forms.Label();
            this.WNT_14_tab_pg4_Blacklist = new System.Windows.Forms.TabPage();
            this.WNT_33_lbl_GreyListDomain = new System.Windows.Forms.Label();
            this.WNT_33_lbl_RemoveDomain = new System.Windows.Forms.Label();
            this.WNT_33_lbl_BlackListDomain = new System.Windows.Forms.Label();
            this.WNT_33_lbl_WhiteListDomain = new System.Windows.Forms.Label();
            this.WNT_33_lbl_WEBDomainName = new System.Windows.Forms.Label();
            this.WNT_15_tab_pg5_Remove = new System.Windows.Forms.TabPage();
            this.WNT_34_lbl_GreyListDomain = new System.Windows.Forms.Label();
            this.WNT_34_lbl_RemoveDomain = new System.Windows.Forms.Label();
            this.WNT_34_lbl_BlackListDomain = new System.Windows.Forms.Label();
            this.WNT_34_lbl_WhiteListDomain = new System.Windows.Forms.Label();
            this.WNT_34_lbl_WEBDomainName = new System.Windows.Forms.Label();
            this.WNT_20_btn_OK = new System.Windows.Forms.Button();
            this.WNT_20_btn_Cancel = new System.Windows.Forms.Button();
            this.WNT_20_btn_Apply = new System.Windows.Forms.Button();
            this.WNT_90_Service_ctrl = new System.ServiceProcess.ServiceController();
            this.WNT_40_txtbx_Status_Message = new System.Windows.Forms.TextBox();
            this.WNT_95_msi = new System.Windows.Forms.MenuStrip();
            this.WNT_95_msi_Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_95_msi_ReportsView = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_95_msi_Instructions = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_95_msi_CookieProcessing = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_95_msi_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_95_msi_HelpUserGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_95_msi_GoToWEBNoTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_95_msi_HelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.WNT_10_tabctl.SuspendLayout();
            this.WNT_11_tab_pg1_NewItems.SuspendLayout();
            this.WNT_70_Panel_tab_1_FreeForm.SuspendLayout();
            this.WNT_70_Panel_tab_1_001.SuspendLayout();
            this.WNT_12_tab_pg2_Whitelist.SuspendLayout();
            this.WNT_13_tab_pg3_Greylist.SuspendLayout();
            this.WNT_14_tab_pg4_Blacklist.SuspendLayout();
            this.WNT_15_tab_pg5_Remove.SuspendLayout();
            this.WNT_95_msi.SuspendLayout();
            this.SuspendLayout();
            // 
            // WNT_10_tabctl
            // 
            this.WNT_10_tabctl.Controls.Add(this.WNT_11_tab_pg1_NewItems);
            this.WNT_10_tabctl.Controls.Add(this.WNT_12_tab_pg2_Whitelist);
            this.WNT_10_tabctl.Controls.Add(this.WNT_13_tab_pg3_Greylist);
            this.WNT_10_tabctl.Controls.Add(this.WNT_14_tab_pg4_Blacklist);
            this.WNT_10_tabctl.Controls.Add(this.WNT_15_tab_pg5_Remove);
            this.WNT_10_tabctl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_10_tabctl.Location = new System.Drawing.Point(16, 32);
            this.WNT_10_tabctl.Name = "WNT_10_tabctl";
            this.WNT_10_tabctl.RightToLeftLayout = true;
            this.WNT_10_tabctl.SelectedIndex = 0;
            this.WNT_10_tabctl.Size = new System.Drawing.Size(1041, 488);
            this.WNT_10_tabctl.TabIndex = 0;
            this.WNT_10_tabctl.TabStop = false;
            this.WNT_10_tabctl.SelectedIndexChanged += new System.EventHandler(this.WNT_10_tabctl_SelectedIndexChanged);
            // 
            // WNT_11_tab_pg1_NewItems
            // 
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_30_lbl_GreyListDomain);
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_70_Panel_tab_1_FreeForm);
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_70_Panel_tab_1_001);
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_30_lbl_RemoveDomain);
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm);
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_30_lbl_BlackListDomain);
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_30_lbl_WhiteListDomain);
            this.WNT_11_tab_pg1_NewItems.Controls.Add(this.WNT_30_lbl_WEBDomainName);
            this.WNT_11_tab_pg1_NewItems.Location = new System.Drawing.Point(4, 24);
            this.WNT_11_tab_pg1_NewItems.Name = "WNT_11_tab_pg1_NewItems";
            this.WNT_11_tab_pg1_NewItems.Padding = new System.Windows.Forms.Padding(3);
            this.WNT_11_tab_pg1_NewItems.Size = new System.Drawing.Size(1033, 460);
            this.WNT_11_tab_pg1_NewItems.TabIndex = 0;
            this.WNT_11_tab_pg1_NewItems.Text = "New Web Domain Names";
            this.WNT_11_tab_pg1_NewItems.UseVisualStyleBackColor = true;
            // 
            // WNT_30_lbl_GreyListDomain
            // 
            this.WNT_30_lbl_GreyListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_30_lbl_GreyListDomain.AutoSize = true;
            this.WNT_30_lbl_GreyListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_30_lbl_GreyListDomain.Location = new System.Drawing.Point(577, 40);
            this.WNT_30_lbl_GreyListDomain.Name = "WNT_30_lbl_GreyListDomain";
            this.WNT_30_lbl_GreyListDomain.Size = new System.Drawing.Size(134, 17);
            this.WNT_30_lbl_GreyListDomain.TabIndex = 2;
            this.WNT_30_lbl_GreyListDomain.Text = "Greylist this Domain";
            this.WNT_30_lbl_GreyListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_70_Panel_tab_1_FreeForm
            // 
            this.WNT_70_Panel_tab_1_FreeForm.Controls.Add(this.WNT_60_RdioBtn_tab_1_Remove_FreeForm);
            this.WNT_70_Panel_tab_1_FreeForm.Controls.Add(this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm);
            this.WNT_70_Panel_tab_1_FreeForm.Controls.Add(this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm);
            this.WNT_70_Panel_tab_1_FreeForm.Controls.Add(this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm);
            this.WNT_70_Panel_tab_1_FreeForm.Location = new System.Drawing.Point(424, 72);
            this.WNT_70_Panel_tab_1_FreeForm.Name = "WNT_70_Panel_tab_1_FreeForm";
            this.WNT_70_Panel_tab_1_FreeForm.Size = new System.Drawing.Size(583, 24);
            this.WNT_70_Panel_tab_1_FreeForm.TabIndex = 0;
            // 
            // WNT_60_RdioBtn_tab_1_Remove_FreeForm
            // 
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm.Location = new System.Drawing.Point(523, 5);
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm.Name = "WNT_60_RdioBtn_tab_1_Remove_FreeForm";
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm.TabIndex = 5;
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm.TabStop = true;
            this.WNT_60_RdioBtn_tab_1_Remove_FreeForm.UseVisualStyleBackColor = true;
            // 
            // WNT_60_RdioBtn_tab_1_BlackList_FreeForm
            // 
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm.Location = new System.Drawing.Point(368, 5);
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm.Name = "WNT_60_RdioBtn_tab_1_BlackList_FreeForm";
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm.TabIndex = 4;
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm.TabStop = true;
            this.WNT_60_RdioBtn_tab_1_BlackList_FreeForm.UseVisualStyleBackColor = true;
            // 
            // WNT_60_RdioBtn_tab_1_GreyList_FreeForm
            // 
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm.Location = new System.Drawing.Point(212, 5);
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm.Name = "WNT_60_RdioBtn_tab_1_GreyList_FreeForm";
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm.TabIndex = 3;
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm.TabStop = true;
            this.WNT_60_RdioBtn_tab_1_GreyList_FreeForm.UseVisualStyleBackColor = true;
            // 
            // WNT_60_RdioBtn_tab_1_WhiteList_FreeForm
            // 
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.Location = new System.Drawing.Point(56, 5);
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.Name = "WNT_60_RdioBtn_tab_1_WhiteList_FreeForm";
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.TabIndex = 2;
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.TabStop = true;
            this.WNT_60_RdioBtn_tab_1_WhiteList_FreeForm.UseVisualStyleBackColor = true;
            // 
            // WNT_70_Panel_tab_1_001
            // 
            this.WNT_70_Panel_tab_1_001.Controls.Add(this.WNT_60_RdioBtn_tab_1_GreyList_001);
            this.WNT_70_Panel_tab_1_001.Controls.Add(this.WNT_60_RdioBtn_tab_1_Remove_001);
            this.WNT_70_Panel_tab_1_001.Controls.Add(this.WNT_60_RdioBtn_tab_1_WhiteList_001);
            this.WNT_70_Panel_tab_1_001.Controls.Add(this.WNT_60_RdioBtn_tab_1_BlackList_001);
            this.WNT_70_Panel_tab_1_001.Location = new System.Drawing.Point(424, 104);
            this.WNT_70_Panel_tab_1_001.Name = "WNT_70_Panel_tab_1_001";
            this.WNT_70_Panel_tab_1_001.Size = new System.Drawing.Size(583, 21);
            this.WNT_70_Panel_tab_1_001.TabIndex = 0;
            // 
            // WNT_60_RdioBtn_tab_1_GreyList_001
            // 
            this.WNT_60_RdioBtn_tab_1_GreyList_001.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_GreyList_001.Location = new System.Drawing.Point(212, 4);
            this.WNT_60_RdioBtn_tab_1_GreyList_001.Name = "WNT_60_RdioBtn_tab_1_GreyList_001";
            this.WNT_60_RdioBtn_tab_1_GreyList_001.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_GreyList_001.TabIndex = 1;
            this.WNT_60_RdioBtn_tab_1_GreyList_001.UseVisualStyleBackColor = true;
            // 
            // WNT_60_RdioBtn_tab_1_Remove_001
            // 
            this.WNT_60_RdioBtn_tab_1_Remove_001.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_Remove_001.Location = new System.Drawing.Point(523, 4);
            this.WNT_60_RdioBtn_tab_1_Remove_001.Name = "WNT_60_RdioBtn_tab_1_Remove_001";
            this.WNT_60_RdioBtn_tab_1_Remove_001.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_Remove_001.TabIndex = 0;
            this.WNT_60_RdioBtn_tab_1_Remove_001.UseVisualStyleBackColor = true;
            // 
            // WNT_60_RdioBtn_tab_1_WhiteList_001
            // 
            this.WNT_60_RdioBtn_tab_1_WhiteList_001.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_WhiteList_001.Location = new System.Drawing.Point(56, 4);
            this.WNT_60_RdioBtn_tab_1_WhiteList_001.Name = "WNT_60_RdioBtn_tab_1_WhiteList_001";
            this.WNT_60_RdioBtn_tab_1_WhiteList_001.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_WhiteList_001.TabIndex = 0;
            this.WNT_60_RdioBtn_tab_1_WhiteList_001.UseVisualStyleBackColor = true;
            // 
            // WNT_60_RdioBtn_tab_1_BlackList_001
            // 
            this.WNT_60_RdioBtn_tab_1_BlackList_001.AutoSize = true;
            this.WNT_60_RdioBtn_tab_1_BlackList_001.Location = new System.Drawing.Point(368, 4);
            this.WNT_60_RdioBtn_tab_1_BlackList_001.Name = "WNT_60_RdioBtn_tab_1_BlackList_001";
            this.WNT_60_RdioBtn_tab_1_BlackList_001.Size = new System.Drawing.Size(14, 13);
            this.WNT_60_RdioBtn_tab_1_BlackList_001.TabIndex = 0;
            this.WNT_60_RdioBtn_tab_1_BlackList_001.UseVisualStyleBackColor = true;
            // 
            // WNT_30_lbl_RemoveDomain
            // 
            this.WNT_30_lbl_RemoveDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_30_lbl_RemoveDomain.AutoSize = true;
            this.WNT_30_lbl_RemoveDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_30_lbl_RemoveDomain.Location = new System.Drawing.Point(882, 40);
            this.WNT_30_lbl_RemoveDomain.Name = "WNT_30_lbl_RemoveDomain";
            this.WNT_30_lbl_RemoveDomain.Size = new System.Drawing.Size(138, 17);
            this.WNT_30_lbl_RemoveDomain.TabIndex = 0;
            this.WNT_30_lbl_RemoveDomain.Text = "Remove this Domain";
            this.WNT_30_lbl_RemoveDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_40_txtbx_tab_1_WEBDomainName_FreeForm
            // 
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Location = new System.Drawing.Point(16, 72);
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Name = "WNT_40_txtbx_tab_1_WEBDomainName_FreeForm";
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Size = new System.Drawing.Size(392, 21);
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.TabIndex = 1;
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.Text = "Enter a Full or Partial WEB Domain Name.";
            this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WNT_40_txtbx_tab_1_WEBDomainName_FreeForm_MouseDown);
            // 
            // WNT_30_lbl_BlackListDomain
            // 
            this.WNT_30_lbl_BlackListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_30_lbl_BlackListDomain.AutoSize = true;
            this.WNT_30_lbl_BlackListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_30_lbl_BlackListDomain.Location = new System.Drawing.Point(729, 40);
            this.WNT_30_lbl_BlackListDomain.Name = "WNT_30_lbl_BlackListDomain";
            this.WNT_30_lbl_BlackListDomain.Size = new System.Drawing.Size(137, 17);
            this.WNT_30_lbl_BlackListDomain.TabIndex = 0;
            this.WNT_30_lbl_BlackListDomain.Text = "Blacklist this Domain";
            this.WNT_30_lbl_BlackListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_30_lbl_WhiteListDomain
            // 
            this.WNT_30_lbl_WhiteListDomain.AutoSize = true;
            this.WNT_30_lbl_WhiteListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_30_lbl_WhiteListDomain.Location = new System.Drawing.Point(416, 40);
            this.WNT_30_lbl_WhiteListDomain.Name = "WNT_30_lbl_WhiteListDomain";
            this.WNT_30_lbl_WhiteListDomain.Size = new System.Drawing.Size(139, 17);
            this.WNT_30_lbl_WhiteListDomain.TabIndex = 0;
            this.WNT_30_lbl_WhiteListDomain.Text = "Whitelist this Domain";
            this.WNT_30_lbl_WhiteListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_30_lbl_WEBDomainName
            // 
            this.WNT_30_lbl_WEBDomainName.AutoSize = true;
            this.WNT_30_lbl_WEBDomainName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_30_lbl_WEBDomainName.Location = new System.Drawing.Point(88, 40);
            this.WNT_30_lbl_WEBDomainName.Name = "WNT_30_lbl_WEBDomainName";
            this.WNT_30_lbl_WEBDomainName.Size = new System.Drawing.Size(130, 17);
            this.WNT_30_lbl_WEBDomainName.TabIndex = 0;
            this.WNT_30_lbl_WEBDomainName.Text = "Web Domain Name";
            this.WNT_30_lbl_WEBDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_12_tab_pg2_Whitelist
            // 
            this.WNT_12_tab_pg2_Whitelist.Controls.Add(this.WNT_31_lbl_GreyListDomain);
            this.WNT_12_tab_pg2_Whitelist.Controls.Add(this.WNT_31_lbl_RemoveDomain);
            this.WNT_12_tab_pg2_Whitelist.Controls.Add(this.WNT_31_lbl_BlackListDomain);
            this.WNT_12_tab_pg2_Whitelist.Controls.Add(this.WNT_31_lbl_WhiteListDomain);
            this.WNT_12_tab_pg2_Whitelist.Controls.Add(this.WNT_31_lbl_WEBDomainName);
            this.WNT_12_tab_pg2_Whitelist.Location = new System.Drawing.Point(4, 24);
            this.WNT_12_tab_pg2_Whitelist.Name = "WNT_12_tab_pg2_Whitelist";
            this.WNT_12_tab_pg2_Whitelist.Padding = new System.Windows.Forms.Padding(3);
            this.WNT_12_tab_pg2_Whitelist.Size = new System.Drawing.Size(1033, 460);
            this.WNT_12_tab_pg2_Whitelist.TabIndex = 1;
            this.WNT_12_tab_pg2_Whitelist.Text = "Whitelisted Web Domain Names";
            this.WNT_12_tab_pg2_Whitelist.UseVisualStyleBackColor = true;
            // 
            // WNT_31_lbl_GreyListDomain
            // 
            this.WNT_31_lbl_GreyListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_31_lbl_GreyListDomain.AutoSize = true;
            this.WNT_31_lbl_GreyListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_31_lbl_GreyListDomain.Location = new System.Drawing.Point(577, 40);
            this.WNT_31_lbl_GreyListDomain.Name = "WNT_31_lbl_GreyListDomain";
            this.WNT_31_lbl_GreyListDomain.Size = new System.Drawing.Size(134, 17);
            this.WNT_31_lbl_GreyListDomain.TabIndex = 5;
            this.WNT_31_lbl_GreyListDomain.Text = "Greylist this Domain";
            this.WNT_31_lbl_GreyListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_31_lbl_RemoveDomain
            // 
            this.WNT_31_lbl_RemoveDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_31_lbl_RemoveDomain.AutoSize = true;
            this.WNT_31_lbl_RemoveDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_31_lbl_RemoveDomain.Location = new System.Drawing.Point(882, 40);
            this.WNT_31_lbl_RemoveDomain.Name = "WNT_31_lbl_RemoveDomain";
            this.WNT_31_lbl_RemoveDomain.Size = new System.Drawing.Size(138, 17);
            this.WNT_31_lbl_RemoveDomain.TabIndex = 4;
            this.WNT_31_lbl_RemoveDomain.Text = "Remove this Domain";
            this.WNT_31_lbl_RemoveDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_31_lbl_BlackListDomain
            // 
            this.WNT_31_lbl_BlackListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_31_lbl_BlackListDomain.AutoSize = true;
            this.WNT_31_lbl_BlackListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_31_lbl_BlackListDomain.Location = new System.Drawing.Point(729, 40);
            this.WNT_31_lbl_BlackListDomain.Name = "WNT_31_lbl_BlackListDomain";
            this.WNT_31_lbl_BlackListDomain.Size = new System.Drawing.Size(137, 17);
            this.WNT_31_lbl_BlackListDomain.TabIndex = 3;
            this.WNT_31_lbl_BlackListDomain.Text = "Blacklist this Domain";
            this.WNT_31_lbl_BlackListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_31_lbl_WhiteListDomain
            // 
            this.WNT_31_lbl_WhiteListDomain.AutoSize = true;
            this.WNT_31_lbl_WhiteListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_31_lbl_WhiteListDomain.Location = new System.Drawing.Point(416, 40);
            this.WNT_31_lbl_WhiteListDomain.Name = "WNT_31_lbl_WhiteListDomain";
            this.WNT_31_lbl_WhiteListDomain.Size = new System.Drawing.Size(139, 17);
            this.WNT_31_lbl_WhiteListDomain.TabIndex = 2;
            this.WNT_31_lbl_WhiteListDomain.Text = "Whitelist this Domain";
            this.WNT_31_lbl_WhiteListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_31_lbl_WEBDomainName
            // 
            this.WNT_31_lbl_WEBDomainName.AutoSize = true;
            this.WNT_31_lbl_WEBDomainName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_31_lbl_WEBDomainName.Location = new System.Drawing.Point(88, 40);
            this.WNT_31_lbl_WEBDomainName.Name = "WNT_31_lbl_WEBDomainName";
            this.WNT_31_lbl_WEBDomainName.Size = new System.Drawing.Size(132, 17);
            this.WNT_31_lbl_WEBDomainName.TabIndex = 1;
            this.WNT_31_lbl_WEBDomainName.Text = "WEB Domain Name";
            this.WNT_31_lbl_WEBDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_13_tab_pg3_Greylist
            // 
            this.WNT_13_tab_pg3_Greylist.Controls.Add(this.WNT_32_lbl_RemoveDomain);
            this.WNT_13_tab_pg3_Greylist.Controls.Add(this.WNT_32_lbl_BlackListDomain);
            this.WNT_13_tab_pg3_Greylist.Controls.Add(this.WNT_32_lbl_WhiteListDomain);
            this.WNT_13_tab_pg3_Greylist.Controls.Add(this.WNT_32_lbl_WEBDomainName);
            this.WNT_13_tab_pg3_Greylist.Controls.Add(this.WNT_32_lbl_GreyListDomain);
            this.WNT_13_tab_pg3_Greylist.Location = new System.Drawing.Point(4, 24);
            this.WNT_13_tab_pg3_Greylist.Name = "WNT_13_tab_pg3_Greylist";
            this.WNT_13_tab_pg3_Greylist.Size = new System.Drawing.Size(1033, 460);
            this.WNT_13_tab_pg3_Greylist.TabIndex = 4;
            this.WNT_13_tab_pg3_Greylist.Text = "Greylisted Web Domain Names";
            this.WNT_13_tab_pg3_Greylist.UseVisualStyleBackColor = true;
            // 
            // WNT_32_lbl_RemoveDomain
            // 
            this.WNT_32_lbl_RemoveDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_32_lbl_RemoveDomain.AutoSize = true;
            this.WNT_32_lbl_RemoveDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_32_lbl_RemoveDomain.Location = new System.Drawing.Point(882, 40);
            this.WNT_32_lbl_RemoveDomain.Name = "WNT_32_lbl_RemoveDomain";
            this.WNT_32_lbl_RemoveDomain.Size = new System.Drawing.Size(138, 17);
            this.WNT_32_lbl_RemoveDomain.TabIndex = 10;
            this.WNT_32_lbl_RemoveDomain.Text = "Remove this Domain";
            this.WNT_32_lbl_RemoveDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_32_lbl_BlackListDomain
            // 
            this.WNT_32_lbl_BlackListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_32_lbl_BlackListDomain.AutoSize = true;
            this.WNT_32_lbl_BlackListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_32_lbl_BlackListDomain.Location = new System.Drawing.Point(729, 40);
            this.WNT_32_lbl_BlackListDomain.Name = "WNT_32_lbl_BlackListDomain";
            this.WNT_32_lbl_BlackListDomain.Size = new System.Drawing.Size(137, 17);
            this.WNT_32_lbl_BlackListDomain.TabIndex = 9;
            this.WNT_32_lbl_BlackListDomain.Text = "Blacklist this Domain";
            this.WNT_32_lbl_BlackListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_32_lbl_WhiteListDomain
            // 
            this.WNT_32_lbl_WhiteListDomain.AutoSize = true;
            this.WNT_32_lbl_WhiteListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_32_lbl_WhiteListDomain.Location = new System.Drawing.Point(416, 40);
            this.WNT_32_lbl_WhiteListDomain.Name = "WNT_32_lbl_WhiteListDomain";
            this.WNT_32_lbl_WhiteListDomain.Size = new System.Drawing.Size(139, 17);
            this.WNT_32_lbl_WhiteListDomain.TabIndex = 8;
            this.WNT_32_lbl_WhiteListDomain.Text = "Whitelist this Domain";
            this.WNT_32_lbl_WhiteListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_32_lbl_WEBDomainName
            // 
            this.WNT_32_lbl_WEBDomainName.AutoSize = true;
            this.WNT_32_lbl_WEBDomainName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_32_lbl_WEBDomainName.Location = new System.Drawing.Point(88, 40);
            this.WNT_32_lbl_WEBDomainName.Name = "WNT_32_lbl_WEBDomainName";
            this.WNT_32_lbl_WEBDomainName.Size = new System.Drawing.Size(130, 17);
            this.WNT_32_lbl_WEBDomainName.TabIndex = 7;
            this.WNT_32_lbl_WEBDomainName.Text = "Web Domain Name";
            this.WNT_32_lbl_WEBDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_32_lbl_GreyListDomain
            // 
            this.WNT_32_lbl_GreyListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_32_lbl_GreyListDomain.AutoSize = true;
            this.WNT_32_lbl_GreyListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_32_lbl_GreyListDomain.Location = new System.Drawing.Point(577, 40);
            this.WNT_32_lbl_GreyListDomain.Name = "WNT_32_lbl_GreyListDomain";
            this.WNT_32_lbl_GreyListDomain.Size = new System.Drawing.Size(134, 17);
            this.WNT_32_lbl_GreyListDomain.TabIndex = 6;
            this.WNT_32_lbl_GreyListDomain.Text = "Greylist this Domain";
            this.WNT_32_lbl_GreyListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_14_tab_pg4_Blacklist
            // 
            this.WNT_14_tab_pg4_Blacklist.Controls.Add(this.WNT_33_lbl_GreyListDomain);
            this.WNT_14_tab_pg4_Blacklist.Controls.Add(this.WNT_33_lbl_RemoveDomain);
            this.WNT_14_tab_pg4_Blacklist.Controls.Add(this.WNT_33_lbl_BlackListDomain);
            this.WNT_14_tab_pg4_Blacklist.Controls.Add(this.WNT_33_lbl_WhiteListDomain);
            this.WNT_14_tab_pg4_Blacklist.Controls.Add(this.WNT_33_lbl_WEBDomainName);
            this.WNT_14_tab_pg4_Blacklist.Location = new System.Drawing.Point(4, 24);
            this.WNT_14_tab_pg4_Blacklist.Name = "WNT_14_tab_pg4_Blacklist";
            this.WNT_14_tab_pg4_Blacklist.Padding = new System.Windows.Forms.Padding(3);
            this.WNT_14_tab_pg4_Blacklist.Size = new System.Drawing.Size(1033, 460);
            this.WNT_14_tab_pg4_Blacklist.TabIndex = 2;
            this.WNT_14_tab_pg4_Blacklist.Text = "Blacklisted Web Domain Names";
            this.WNT_14_tab_pg4_Blacklist.UseVisualStyleBackColor = true;
            // 
            // WNT_33_lbl_GreyListDomain
            // 
            this.WNT_33_lbl_GreyListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_33_lbl_GreyListDomain.AutoSize = true;
            this.WNT_33_lbl_GreyListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_33_lbl_GreyListDomain.Location = new System.Drawing.Point(577, 40);
            this.WNT_33_lbl_GreyListDomain.Name = "WNT_33_lbl_GreyListDomain";
            this.WNT_33_lbl_GreyListDomain.Size = new System.Drawing.Size(134, 17);
            this.WNT_33_lbl_GreyListDomain.TabIndex = 6;
            this.WNT_33_lbl_GreyListDomain.Text = "Greylist this Domain";
            this.WNT_33_lbl_GreyListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_33_lbl_RemoveDomain
            // 
            this.WNT_33_lbl_RemoveDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_33_lbl_RemoveDomain.AutoSize = true;
            this.WNT_33_lbl_RemoveDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_33_lbl_RemoveDomain.Location = new System.Drawing.Point(882, 40);
            this.WNT_33_lbl_RemoveDomain.Name = "WNT_33_lbl_RemoveDomain";
            this.WNT_33_lbl_RemoveDomain.Size = new System.Drawing.Size(138, 17);
            this.WNT_33_lbl_RemoveDomain.TabIndex = 4;
            this.WNT_33_lbl_RemoveDomain.Text = "Remove this Domain";
            this.WNT_33_lbl_RemoveDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_33_lbl_BlackListDomain
            // 
            this.WNT_33_lbl_BlackListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_33_lbl_BlackListDomain.AutoSize = true;
            this.WNT_33_lbl_BlackListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_33_lbl_BlackListDomain.Location = new System.Drawing.Point(729, 40);
            this.WNT_33_lbl_BlackListDomain.Name = "WNT_33_lbl_BlackListDomain";
            this.WNT_33_lbl_BlackListDomain.Size = new System.Drawing.Size(137, 17);
            this.WNT_33_lbl_BlackListDomain.TabIndex = 3;
            this.WNT_33_lbl_BlackListDomain.Text = "Blacklist this Domain";
            this.WNT_33_lbl_BlackListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_33_lbl_WhiteListDomain
            // 
            this.WNT_33_lbl_WhiteListDomain.AutoSize = true;
            this.WNT_33_lbl_WhiteListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_33_lbl_WhiteListDomain.Location = new System.Drawing.Point(416, 40);
            this.WNT_33_lbl_WhiteListDomain.Name = "WNT_33_lbl_WhiteListDomain";
            this.WNT_33_lbl_WhiteListDomain.Size = new System.Drawing.Size(139, 17);
            this.WNT_33_lbl_WhiteListDomain.TabIndex = 2;
            this.WNT_33_lbl_WhiteListDomain.Text = "Whitelist this Domain";
            this.WNT_33_lbl_WhiteListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_33_lbl_WEBDomainName
            // 
            this.WNT_33_lbl_WEBDomainName.AutoSize = true;
            this.WNT_33_lbl_WEBDomainName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_33_lbl_WEBDomainName.Location = new System.Drawing.Point(88, 40);
            this.WNT_33_lbl_WEBDomainName.Name = "WNT_33_lbl_WEBDomainName";
            this.WNT_33_lbl_WEBDomainName.Size = new System.Drawing.Size(132, 17);
            this.WNT_33_lbl_WEBDomainName.TabIndex = 1;
            this.WNT_33_lbl_WEBDomainName.Text = "WEB Domain Name";
            this.WNT_33_lbl_WEBDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_15_tab_pg5_Remove
            // 
            this.WNT_15_tab_pg5_Remove.Controls.Add(this.WNT_34_lbl_GreyListDomain);
            this.WNT_15_tab_pg5_Remove.Controls.Add(this.WNT_34_lbl_RemoveDomain);
            this.WNT_15_tab_pg5_Remove.Controls.Add(this.WNT_34_lbl_BlackListDomain);
            this.WNT_15_tab_pg5_Remove.Controls.Add(this.WNT_34_lbl_WhiteListDomain);
            this.WNT_15_tab_pg5_Remove.Controls.Add(this.WNT_34_lbl_WEBDomainName);
            this.WNT_15_tab_pg5_Remove.Location = new System.Drawing.Point(4, 24);
            this.WNT_15_tab_pg5_Remove.Name = "WNT_15_tab_pg5_Remove";
            this.WNT_15_tab_pg5_Remove.Size = new System.Drawing.Size(1033, 460);
            this.WNT_15_tab_pg5_Remove.TabIndex = 3;
            this.WNT_15_tab_pg5_Remove.Text = "Web Domain Names Removed";
            this.WNT_15_tab_pg5_Remove.UseVisualStyleBackColor = true;
            // 
            // WNT_34_lbl_GreyListDomain
            // 
            this.WNT_34_lbl_GreyListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_34_lbl_GreyListDomain.AutoSize = true;
            this.WNT_34_lbl_GreyListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_34_lbl_GreyListDomain.Location = new System.Drawing.Point(577, 40);
            this.WNT_34_lbl_GreyListDomain.Name = "WNT_34_lbl_GreyListDomain";
            this.WNT_34_lbl_GreyListDomain.Size = new System.Drawing.Size(134, 17);
            this.WNT_34_lbl_GreyListDomain.TabIndex = 6;
            this.WNT_34_lbl_GreyListDomain.Text = "Greylist this Domain";
            this.WNT_34_lbl_GreyListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_34_lbl_RemoveDomain
            // 
            this.WNT_34_lbl_RemoveDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_34_lbl_RemoveDomain.AutoSize = true;
            this.WNT_34_lbl_RemoveDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_34_lbl_RemoveDomain.Location = new System.Drawing.Point(882, 40);
            this.WNT_34_lbl_RemoveDomain.Name = "WNT_34_lbl_RemoveDomain";
            this.WNT_34_lbl_RemoveDomain.Size = new System.Drawing.Size(138, 17);
            this.WNT_34_lbl_RemoveDomain.TabIndex = 5;
            this.WNT_34_lbl_RemoveDomain.Text = "Remove this Domain";
            this.WNT_34_lbl_RemoveDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_34_lbl_BlackListDomain
            // 
            this.WNT_34_lbl_BlackListDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.WNT_34_lbl_BlackListDomain.AutoSize = true;
            this.WNT_34_lbl_BlackListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_34_lbl_BlackListDomain.Location = new System.Drawing.Point(729, 40);
            this.WNT_34_lbl_BlackListDomain.Name = "WNT_34_lbl_BlackListDomain";
            this.WNT_34_lbl_BlackListDomain.Size = new System.Drawing.Size(137, 17);
            this.WNT_34_lbl_BlackListDomain.TabIndex = 4;
            this.WNT_34_lbl_BlackListDomain.Text = "Blacklist this Domain";
            this.WNT_34_lbl_BlackListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_34_lbl_WhiteListDomain
            // 
            this.WNT_34_lbl_WhiteListDomain.AutoSize = true;
            this.WNT_34_lbl_WhiteListDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_34_lbl_WhiteListDomain.Location = new System.Drawing.Point(416, 40);
            this.WNT_34_lbl_WhiteListDomain.Name = "WNT_34_lbl_WhiteListDomain";
            this.WNT_34_lbl_WhiteListDomain.Size = new System.Drawing.Size(139, 17);
            this.WNT_34_lbl_WhiteListDomain.TabIndex = 2;
            this.WNT_34_lbl_WhiteListDomain.Text = "Whitelist this Domain";
            this.WNT_34_lbl_WhiteListDomain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_34_lbl_WEBDomainName
            // 
            this.WNT_34_lbl_WEBDomainName.AutoSize = true;
            this.WNT_34_lbl_WEBDomainName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_34_lbl_WEBDomainName.Location = new System.Drawing.Point(88, 40);
            this.WNT_34_lbl_WEBDomainName.Name = "WNT_34_lbl_WEBDomainName";
            this.WNT_34_lbl_WEBDomainName.Size = new System.Drawing.Size(132, 17);
            this.WNT_34_lbl_WEBDomainName.TabIndex = 1;
            this.WNT_34_lbl_WEBDomainName.Text = "WEB Domain Name";
            this.WNT_34_lbl_WEBDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WNT_20_btn_OK
            // 
            this.WNT_20_btn_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WNT_20_btn_OK.Location = new System.Drawing.Point(568, 568);
            this.WNT_20_btn_OK.Name = "WNT_20_btn_OK";
            this.WNT_20_btn_OK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WNT_20_btn_OK.Size = new System.Drawing.Size(80, 25);
            this.WNT_20_btn_OK.TabIndex = 97;
            this.WNT_20_btn_OK.Text = "OK";
            this.WNT_20_btn_OK.UseVisualStyleBackColor = true;
            this.WNT_20_btn_OK.Click += new System.EventHandler(this.WNT_20_btn_OK_Click);
            // 
            // WNT_20_btn_Cancel
            // 
            this.WNT_20_btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.WNT_20_btn_Cancel.Location = new System.Drawing.Point(680, 568);
            this.WNT_20_btn_Cancel.Name = "WNT_20_btn_Cancel";
            this.WNT_20_btn_Cancel.Size = new System.Drawing.Size(96, 25);
            this.WNT_20_btn_Cancel.TabIndex = 98;
            this.WNT_20_btn_Cancel.Text = "Cancel";
            this.WNT_20_btn_Cancel.UseVisualStyleBackColor = true;
            this.WNT_20_btn_Cancel.Click += new System.EventHandler(this.WNT_20_btn_Cancel_Click);
            // 
            // WNT_20_btn_Apply
            // 
            this.WNT_20_btn_Apply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.WNT_20_btn_Apply.Location = new System.Drawing.Point(808, 568);
            this.WNT_20_btn_Apply.Name = "WNT_20_btn_Apply";
            this.WNT_20_btn_Apply.Size = new System.Drawing.Size(96, 25);
            this.WNT_20_btn_Apply.TabIndex = 99;
            this.WNT_20_btn_Apply.Text = "Apply";
            this.WNT_20_btn_Apply.UseVisualStyleBackColor = true;
            this.WNT_20_btn_Apply.Click += new System.EventHandler(this.WNT_20_btn_Apply_Click);
            // 
            // WNT_90_Service_ctrl
            // 
            this.WNT_90_Service_ctrl.ServiceName = "PelteVo";
            // 
            // WNT_40_txtbx_Status_Message
            // 
            this.WNT_40_txtbx_Status_Message.BackColor = System.Drawing.SystemColors.Control;
            this.WNT_40_txtbx_Status_Message.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WNT_40_txtbx_Status_Message.Location = new System.Drawing.Point(24, 536);
            this.WNT_40_txtbx_Status_Message.Name = "WNT_40_txtbx_Status_Message";
            this.WNT_40_txtbx_Status_Message.Size = new System.Drawing.Size(896, 13);
            this.WNT_40_txtbx_Status_Message.TabIndex = 4;
            this.WNT_40_txtbx_Status_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // WNT_95_msi
            // 
            this.WNT_95_msi.ImeMode = System.Windows.Forms.ImeMode.On;
            this.WNT_95_msi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WNT_95_msi_Reports,
            this.WNT_95_msi_Instructions,
            this.WNT_95_msi_Help});
            this.WNT_95_msi.Location = new System.Drawing.Point(0, 0);
            this.WNT_95_msi.Name = "WNT_95_msi";
            this.WNT_95_msi.Size = new System.Drawing.Size(1062, 24);
            this.WNT_95_msi.TabIndex = 100;
            this.WNT_95_msi.Text = "Whitelist Menu";
            // 
            // WNT_95_msi_Reports
            // 
            this.WNT_95_msi_Reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WNT_95_msi_ReportsView});
            this.WNT_95_msi_Reports.Name = "WNT_95_msi_Reports";
            this.WNT_95_msi_Reports.Size = new System.Drawing.Size(59, 20);
            this.WNT_95_msi_Reports.Text = "Reports";
            // 
            // WNT_95_msi_ReportsView
            // 
            this.WNT_95_msi_ReportsView.Name = "WNT_95_msi_ReportsView";
            this.WNT_95_msi_ReportsView.Size = new System.Drawing.Size(183, 22);
            this.WNT_95_msi_ReportsView.Text = "View Update Reports";
            this.WNT_95_msi_ReportsView.ToolTipText = "View Past Domain Name Classifications.";
            this.WNT_95_msi_ReportsView.Click += new System.EventHandler(this.WNT_95_msi_ReportsView_Click);
            // 
            // WNT_95_msi_Instructions
            // 
            this.WNT_95_msi_Instructions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WNT_95_msi_CookieProcessing});
            this.WNT_95_msi_Instructions.Name = "WNT_95_msi_Instructions";
            this.WNT_95_msi_Instructions.Size = new System.Drawing.Size(116, 20);
            this.WNT_95_msi_Instructions.Text = "Cookie Processing";
            // 
            // WNT_95_msi_CookieProcessing
            // 
            this.WNT_95_msi_CookieProcessing.Name = "WNT_95_msi_CookieProcessing";
            this.WNT_95_msi_CookieProcessing.Size = new System.Drawing.Size(227, 22);
            this.WNT_95_msi_CookieProcessing.Text = "Reset Processing Instructions";
            this.WNT_95_msi_CookieProcessing.ToolTipText = "Remove Heuristic Instructions and Reset to Installed Default.";
            this.WNT_95_msi_CookieProcessing.Click += new System.EventHandler(this.WNT_95_msi_CookieProcessing_Click);
            // 
            // WNT_95_msi_Help
            // 
            this.WNT_95_msi_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WNT_95_msi_HelpUserGuide,
            this.WNT_95_msi_GoToWEBNoTrack,
            this.WNT_95_msi_HelpAbout});
            this.WNT_95_msi_Help.Name = "WNT_95_msi_Help";
            this.WNT_95_msi_Help.Size = new System.Drawing.Size(44, 20);
            this.WNT_95_msi_Help.Text = "Help";
            // 
            // WNT_95_msi_HelpUserGuide
            // 
            this.WNT_95_msi_HelpUserGuide.Name = "WNT_95_msi_HelpUserGuide";
            this.WNT_95_msi_HelpUserGuide.Size = new System.Drawing.Size(217, 22);
            this.WNT_95_msi_HelpUserGuide.Text = "View User Guide";
            this.WNT_95_msi_HelpUserGuide.ToolTipText = "Display WEBNoTrack User Guide.";
            this.WNT_95_msi_HelpUserGuide.Click += new System.EventHandler(this.WNT_95_msi_HelpUserGuide_Click);
            // 
            // WNT_95_msi_GoToWEBNoTrack
            // 
            this.WNT_95_msi_GoToWEBNoTrack.Name = "WNT_95_msi_GoToWEBNoTrack";
            this.WNT_95_msi_GoToWEBNoTrack.Size = new System.Drawing.Size(217, 22);
            this.WNT_95_msi_GoToWEBNoTrack.Text = "Open WEBNoTrack website";
            this.WNT_95_msi_GoToWEBNoTrack.ToolTipText = "Open up a Browser Window to the WEBNoTrack website.";
            this.WNT_95_msi_GoToWEBNoTrack.Click += new System.EventHandler(this.WNT_95_msi_GoToWEBNoTrack_Click);
            // 
            // WNT_95_msi_HelpAbout
            // 
            this.WNT_95_msi_HelpAbout.Name = "WNT_95_msi_HelpAbout";
            this.WNT_95_msi_HelpAbout.Size = new System.Drawing.Size(217, 22);
            this.WNT_95_msi_HelpAbout.Text = "About WEBNoTrack";
            this.WNT_95_msi_HelpAbout.ToolTipText = "Display Current Version Information.";
            this.WNT_95_msi_HelpAbout.Click += new System.EventHandler(this.WNT_95_msi_HelpAbout_Click);
            // 
            // WNT_01_frm_Whitelist_Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 612);
            this.Controls.Add(this.WNT_40_txtbx_Status_Message);
            this.Controls.Add(this.WNT_20_btn_Apply);
            this.Controls.Add(this.WNT_20_btn_Cancel);
            this.Controls.Add(this.WNT_20_btn_OK);
            this.Controls.Add(this.WNT_10_tabctl);
            this.Controls.Add(this.WNT_95_msi);
            this.MainMenuStrip = this.WNT_95_msi;
            this.Name = "WNT_01_frm_Whitelist_Manager";
            this.Text = "WEBNoTrack WEB Domain Whitelist Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WNT_01_frm_Whitelist_Manager_FormClosing);
            this.Load += new System.EventHandler(this.WNT_01_frm_Whitelist_Manager_Load);
            this.WNT_10_tabctl.ResumeLayout(false);
            this.WNT_11_tab_pg1_NewItems.ResumeLayout(false);
            this.WNT_11_tab_pg1_NewItems.PerformLayout();
            this.WNT_70_Panel_tab_1_FreeForm.ResumeLayout(false);
            this.WNT_70_Panel_tab_1_FreeForm.PerformLayout();
            this.WNT_70_Panel_tab_1_001.ResumeLayout(false);
            this.WNT_70_Panel_tab_1_001.PerformLayout();
            this.WNT_12_tab_pg2_Whitelist.ResumeLayout(false);
            this.WNT_12_tab_pg2_Whitelist.PerformLayout();
            this.WNT_13_tab_pg3_Greylist.ResumeLayout(false);
            this.WNT_13_tab_pg3_Greylist.PerformLayout();
            this.WNT_14_tab_pg4_Blacklist.ResumeLayout(false);
            this.WNT_14_tab_pg4_Blacklist.PerformLayout();
            this.WNT_15_tab_pg5_Remove.ResumeLayout(false);
            this.WNT_15_tab_pg5_Remove.PerformLayout();
            this.WNT_95_msi.ResumeLayout(false);
            this.WNT_95_msi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

#pragma warning restore 108
#endregion

        /// <summary>
        /// The tab control whose page index picks the status note.
        /// </summary>
        private System.Windows.Forms.TabControl WNT_10_tabctl;
        private System.Windows.Forms.TabPage WNT_11_tab_pg1_NewItems;
        private System.Windows.Forms.TabPage WNT_12_tab_pg2_Whitelist;
        private System.Windows.Forms.TabPage WNT_14_tab_pg4_Blacklist;
        private System.Windows.Forms.Button WNT_20_btn_OK;
        private System.Windows.Forms.Button WNT_20_btn_Cancel;
        private System.Windows.Forms.Button WNT_20_btn_Apply;
        private System.Windows.Forms.Label WNT_30_lbl_WEBDomainName;
        private System.Windows.Forms.Label WNT_30_lbl_BlackListDomain;
        private System.Windows.Forms.Label WNT_30_lbl_WhiteListDomain;
        /// <summary>
        /// Single shared status line, written only through DisplayStatusMessage.
        /// </summary>
        private System.Windows.Forms.TextBox WNT_40_txtbx_Status_Message;
        /// <summary>
        /// The start and stop methods act on the service named in InitializeComponent.
        /// </summary>
        private System.ServiceProcess.ServiceController WNT_90_Service_ctrl;
        /// <summary>
        /// Free-form entry box; mouse-down clears it and UpdateWhiteListFile reads it.
        /// </summary>
        private System.Windows.Forms.TextBox WNT_40_txtbx_tab_1_WEBDomainName_FreeForm;
        private System.Windows.Forms.Label WNT_30_lbl_RemoveDomain;
        private System.Windows.Forms.TabPage WNT_15_tab_pg5_Remove;
        /// <summary>
        /// Designer sample row, hidden in the constructor.
        /// </summary>
        private System.Windows.Forms.Panel WNT_70_Panel_tab_1_001;
        /// <summary>
        /// A plain RadioButton, not a WNT_RadioButton, so the write-back ignores it.
        /// </summary>
        private System.Windows.Forms.RadioButton WNT_60_RdioBtn_tab_1_BlackList_001;
        private System.Windows.Forms.RadioButton WNT_60_RdioBtn_tab_1_WhiteList_001;
        private System.Windows.Forms.RadioButton WNT_60_RdioBtn_tab_1_Remove_001;
        private System.Windows.Forms.Panel WNT_70_Panel_tab_1_FreeForm;
        /// <summary>
        /// Free-form choice buttons. They carry index -1, and UpdateWhiteListFile reads their
        /// Checked state directly.
        /// </summary>
        private WNT_RadioButton WNT_60_RdioBtn_tab_1_WhiteList_FreeForm;
        private WNT_RadioButton WNT_60_RdioBtn_tab_1_BlackList_FreeForm;
        private WNT_RadioButton WNT_60_RdioBtn_tab_1_GreyList_FreeForm;

        #region ADD NEW TAB LABELS - MUST UPDATE CODE
        private System.Windows.Forms.Label WNT_31_lbl_WEBDomainName;
        private System.Windows.Forms.Label WNT_33_lbl_WEBDomainName;
        private System.Windows.Forms.Label WNT_34_lbl_WEBDomainName;
        private System.Windows.Forms.Label WNT_31_lbl_WhiteListDomain;
        private System.Windows.Forms.Label WNT_33_lbl_WhiteListDomain;
        private System.Windows.Forms.Label WNT_34_lbl_WhiteListDomain;
        private System.Windows.Forms.Label WNT_31_lbl_BlackListDomain;
        private System.Windows.Forms.Label WNT_33_lbl_BlackListDomain;
        private System.Windows.Forms.Label WNT_34_lbl_BlackListDomain;
        private System.Windows.Forms.Label WNT_31_lbl_RemoveDomain;
        private System.Windows.Forms.Label WNT_33_lbl_RemoveDomain;
        private System.Windows.Forms.Label WNT_34_lbl_RemoveDomain;
        #endregion

        #region MENUS
        private System.Windows.Forms.MenuStrip WNT_95_msi;
        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_Reports;
        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_ReportsView;

        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_Help;
        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_HelpUserGuide;
        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_HelpAbout;
        #endregion
        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_Instructions;
        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_CookieProcessing;
        private System.Windows.Forms.ToolStripMenuItem WNT_95_msi_GoToWEBNoTrack;

        private System.Windows.Forms.TabPage WNT_13_tab_pg3_Greylist;
        private System.Windows.Forms.Label WNT_30_lbl_GreyListDomain;
        /// <summary>
        /// Hidden in the constructor, since a typed domain cannot be removed.
        /// </summary>
        private WNT_RadioButton WNT_60_RdioBtn_tab_1_Remove_FreeForm;
        /// <summary>
        /// Part of the designer sample row; plain type, so the write-back ignores it.
        /// </summary>
        private System.Windows.Forms.RadioButton WNT_60_RdioBtn_tab_1_GreyList_001;

        #region ADD NEW TAB LABELS - MUST UPDATE CODE
        private System.Windows.Forms.Label WNT_31_lbl_GreyListDomain;
        private System.Windows.Forms.Label WNT_32_lbl_GreyListDomain;
        private System.Windows.Forms.Label WNT_33_lbl_GreyListDomain;
        private System.Windows.Forms.Label WNT_34_lbl_GreyListDomain;

        private System.Windows.Forms.Label WNT_32_lbl_RemoveDomain;
        private System.Windows.Forms.Label WNT_32_lbl_BlackListDomain;
        private System.Windows.Forms.Label WNT_32_lbl_WhiteListDomain;
        private System.Windows.Forms.Label WNT_32_lbl_WEBDomainName;
        #endregion  
    }
}


/* FILE-CODE-END */
