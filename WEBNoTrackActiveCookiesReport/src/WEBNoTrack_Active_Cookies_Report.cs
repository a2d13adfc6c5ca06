/*
 * A Windows Forms user control that fills itself as soon as it is built. It obtains a base
 * directory from WEBNoTrack_Persistent_Directory and reads "Active Cookie Report.txt" from a fixed
 * path below it. The file's first line goes to the date box, and every later line is split on its
 * first two tabs into one row of the three-column grid. If the lookup or the read fails, the
 * reason appears in the red status line. Done hides the control.
 */
namespace _WEBNoTrack_Active_Cookies_Report{
	using _WEBNoTrackNETSupport;
	using System;
	using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.IO;

    public class WEBNoTrack_Active_Cookies_Report : System.Windows.Forms.UserControl {
		private bool bNoTrackLogging = true;
		private bool ReturnStatus;
		private StreamWriter fLoggingFile;
		private string NoTrackBaseDirectory = $@"C:\";
		private string ErrorMessageText;
		private EventLog WNT_EventLog;
		private int iLogEntryCount;
		private string NoTrackUserName;
		private string NoTrackPersistentDirectory;
		private string NoTrackActiveCookieReportDirectory;
		private string NoTrackActiveCookieReportFile;

		private string tActiveCookiesReportline;

		private short tTabPosition;
		private short tTabPosition1;
		private short tTab2Length;

		private System.ComponentModel.IContainer components = null;
		private TextBox WNT_40_txtbx_Report_Date_and_Time;
		private Label WNT_30_lbl_Report_Title;
		private Button WNT_20_btn_Done;
		private TextBox WNT_40_txtbx_Status_Message;
		private DataGridView WNT_80_dgv_Active_Cookies;
		private DataGridViewTextBoxColumn WEB_Domain_Name;
		private DataGridViewTextBoxColumn Domain_Cookie_Variable_Name;
		private DataGridViewTextBoxColumn Cookie_Classification;

		/// <summary>
		/// The report is read from inside the constructor, so the file is loaded before any caller
		/// can show the control.
		/// </summary>
		public WEBNoTrack_Active_Cookies_Report() {
			InitializeComponent();

			ToolTip ToolTipBTNSummaryReport = new ToolTip();
			ToolTipBTNSummaryReport.SetToolTip(this.WNT_20_btn_Done, "Exit this Report.");

			WNT_Build_Report();
		}
		public void WNT_Build_Report() {
			WEBNoTrack_Persistent_Directory WNTPDir = new WEBNoTrack_Persistent_Directory();
			// The fields are passed by ref, so the call can replace NoTrackBaseDirectory, which
			// starts as C:\, and can set ErrorMessageText for the message below.
			ReturnStatus = WNTPDir.GetWEBNoTrackPersistentDirectory(ref NoTrackUserName, ref NoTrackBaseDirectory, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLog, ref iLogEntryCount);
			if (!ReturnStatus) {
				DisplayStatusMessage($@"Fatal Error: Could NOT Find WEBNoTrack Active Cookie Report Files:[{ErrorMessageText}].");
				DisableALLButtonsbutDone();
				bNoTrackLogging = false; return; }
			// For example, a base of D:\W gives D:\W\Persistent\Active Cookie Reports\Active
			// Cookie Report.txt.
			NoTrackPersistentDirectory = NoTrackBaseDirectory + $@"\Persistent";
			NoTrackActiveCookieReportDirectory = NoTrackPersistentDirectory + $@"\Active Cookie Reports";
			NoTrackActiveCookieReportFile = NoTrackActiveCookieReportDirectory + $@"\Active Cookie Report.txt";
			StreamReader ActiveCookieReportFile = null;
			try {
				ActiveCookieReportFile = new StreamReader(NoTrackActiveCookieReportFile);
				// The control stays hidden while rows are added and is shown again when reading
				// ends, after an exception too, so that its status line shows the error.
				this.Visible = false;
				tActiveCookiesReportline = ActiveCookieReportFile.ReadLine();
				// On an empty file ReadLine returns null, which leaves the box blank and adds no
				// rows.
				WNT_40_txtbx_Report_Date_and_Time.Text = tActiveCookiesReportline;
				while ((tActiveCookiesReportline = ActiveCookieReportFile.ReadLine()) != null) {
					// For "a.com\tsid\tBlacklisted" the tabs sit at 5 and 9, so the length is 3
					// and the cells are "a.com", "sid" and "Blacklisted". A line with no tab gives
					// -1, and Substring then throws into the catch, which keeps the rows already
					// added.
					tTabPosition = (short)tActiveCookiesReportline.IndexOf('\t');
					tTabPosition1 = (short)tActiveCookiesReportline.IndexOf('\t', (tTabPosition + 1));
					tTab2Length = (short)(tTabPosition1 - tTabPosition - 1);
					var tDomainName = tActiveCookiesReportline.Substring(0, tTabPosition);
					var tVariableName = tActiveCookiesReportline.Substring((tTabPosition + 1), tTab2Length);
					var tClassification = tActiveCookiesReportline.Substring((tTabPosition1 + 1));
					var tRow = new string[] { tDomainName, tVariableName, tClassification };
					this.WNT_80_dgv_Active_Cookies.Rows.Add(tRow); }
				ActiveCookieReportFile.Close();
				this.Visible = true;
				this.Refresh();
			} catch (Exception e) {
				// The null-conditional covers a StreamReader constructor that threw before the
				// reader was assigned.
				ActiveCookieReportFile?.Close();
				this.Visible = true;
				DisplayStatusMessage($@"Fatal READ Active Cookie Reports File Processing Error:[{e.Message}]."); }
		}
		/// <summary>
		/// ReadOnly is cleared before the text and colours are set and restored afterwards. The box
		/// lies under the grid's lower edge, so it is brought in front of the grid.
		/// </summary>
		public void DisplayStatusMessage(string Message) {
			WNT_40_txtbx_Status_Message.ReadOnly = false;
			WNT_40_txtbx_Status_Message.Text = Message;
			WNT_40_txtbx_Status_Message.ForeColor = Color.Red;
			WNT_40_txtbx_Status_Message.BackColor = SystemColors.Control;
			WNT_40_txtbx_Status_Message.TextAlign = HorizontalAlignment.Center;
			WNT_40_txtbx_Status_Message.ReadOnly = true;
			WNT_40_txtbx_Status_Message.BringToFront();
			WNT_40_txtbx_Status_Message.Refresh(); }
		private void DisableALLButtonsbutDone() {
			// Done stays usable after a failed lookup, so the control can still be dismissed.
			WNT_20_btn_Done.Enabled = true; }

		private void WNT_20_btn_Done_Click(object sender, EventArgs e) {
			// Done only hides the control; it stays in its parent and keeps its rows.
			this.Visible = false; }
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)){  components.Dispose(); }
			base.Dispose(disposing); }

		/// <summary>
		/// The date text set here is replaced by the file's first line when reading starts.
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.WNT_40_txtbx_Report_Date_and_Time = new System.Windows.Forms.TextBox();
			this.WNT_30_lbl_Report_Title = new System.Windows.Forms.Label();
			this.WNT_20_btn_Done = new System.Windows.Forms.Button();
			this.WNT_40_txtbx_Status_Message = new System.Windows.Forms.TextBox();
			this.WNT_80_dgv_Active_Cookies = new System.Windows.Forms.DataGridView();
			this.WEB_Domain_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Domain_Cookie_Variable_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cookie_Classification = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.WNT_80_dgv_Active_Cookies)).BeginInit();
			this.SuspendLayout();
			// 
			// WNT_40_txtbx_Report_Date_and_Time
			// 
			this.WNT_40_txtbx_Report_Date_and_Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.WNT_40_txtbx_Report_Date_and_Time.Location = new System.Drawing.Point(932, 16);
			this.WNT_40_txtbx_Report_Date_and_Time.Name = "WNT_40_txtbx_Report_Date_and_Time";
			this.WNT_40_txtbx_Report_Date_and_Time.ReadOnly = true;
			this.WNT_40_txtbx_Report_Date_and_Time.Size = new System.Drawing.Size(138, 13);
			this.WNT_40_txtbx_Report_Date_and_Time.TabIndex = 99;
			this.WNT_40_txtbx_Report_Date_and_Time.TabStop = false;
			this.WNT_40_txtbx_Report_Date_and_Time.Text = "Tue Apr 32 14:23:56 2019";
			// 
			// WNT_30_lbl_Report_Title
			// 
			this.WNT_30_lbl_Report_Title.AutoSize = true;
			this.WNT_30_lbl_Report_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WNT_30_lbl_Report_Title.Location = new System.Drawing.Point(402, 11);
			this.WNT_30_lbl_Report_Title.Name = "WNT_30_lbl_Report_Title";
			this.WNT_30_lbl_Report_Title.Size = new System.Drawing.Size(265, 20);
			this.WNT_30_lbl_Report_Title.TabIndex = 99;
			this.WNT_30_lbl_Report_Title.Text = "Active Cookies by WEB Browser";
			// 
			// WNT_20_btn_Done
			// 
			this.WNT_20_btn_Done.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
			this.WNT_20_btn_Done.Location = new System.Drawing.Point(494, 527);
			this.WNT_20_btn_Done.Name = "WNT_20_btn_Done";
			this.WNT_20_btn_Done.Size = new System.Drawing.Size(102, 23);
			this.WNT_20_btn_Done.TabIndex = 1;
			this.WNT_20_btn_Done.Text = "Done";
			this.WNT_20_btn_Done.UseVisualStyleBackColor = true;
			this.WNT_20_btn_Done.Click += new System.EventHandler(this.WNT_20_btn_Done_Click);
			// 
			// WNT_40_txtbx_Status_Message
			// 
			this.WNT_40_txtbx_Status_Message.BackColor = System.Drawing.SystemColors.Control;
			this.WNT_40_txtbx_Status_Message.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.WNT_40_txtbx_Status_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WNT_40_txtbx_Status_Message.Location = new System.Drawing.Point(65, 488);
			this.WNT_40_txtbx_Status_Message.Name = "WNT_40_txtbx_Status_Message";
			this.WNT_40_txtbx_Status_Message.Size = new System.Drawing.Size(1149, 16);
			this.WNT_40_txtbx_Status_Message.TabIndex = 99;
			this.WNT_40_txtbx_Status_Message.TabStop = false;
			this.WNT_40_txtbx_Status_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WNT_80_dgv_Active_Cookies
			// 
			this.WNT_80_dgv_Active_Cookies.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.WNT_80_dgv_Active_Cookies.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.WNT_80_dgv_Active_Cookies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.WNT_80_dgv_Active_Cookies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.WNT_80_dgv_Active_Cookies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WEB_Domain_Name,
            this.Domain_Cookie_Variable_Name,
            this.Cookie_Classification});
			this.WNT_80_dgv_Active_Cookies.Location = new System.Drawing.Point(22, 67);
			this.WNT_80_dgv_Active_Cookies.Name = "WNT_80_dgv_Active_Cookies";
			this.WNT_80_dgv_Active_Cookies.ReadOnly = true;
			this.WNT_80_dgv_Active_Cookies.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WNT_80_dgv_Active_Cookies.Size = new System.Drawing.Size(1048, 437);
			this.WNT_80_dgv_Active_Cookies.TabIndex = 100;
			// 
			// WEB_Domain_Name
			// 
			this.WEB_Domain_Name.HeaderText = "WEB Domain Name";
			this.WEB_Domain_Name.Name = "WEB_Domain_Name";
			this.WEB_Domain_Name.ReadOnly = true;
			this.WEB_Domain_Name.ToolTipText = "Name of the WEB Domain that wrote Cookies to your PC.";
			this.WEB_Domain_Name.Width = 350;
			// 
			// Domain_Cookie_Variable_Name
			// 
			this.Domain_Cookie_Variable_Name.HeaderText = "Tracking Cookie Variable Name";
			this.Domain_Cookie_Variable_Name.Name = "Domain_Cookie_Variable_Name";
			this.Domain_Cookie_Variable_Name.ReadOnly = true;
			this.Domain_Cookie_Variable_Name.ToolTipText = "Variable used by Domain to Track Your Activity.";
			this.Domain_Cookie_Variable_Name.Width = 500;
			// 
			// Cookie_Classification
			// 
			this.Cookie_Classification.HeaderText = "Cookie Classification";
			this.Cookie_Classification.Name = "Cookie_Classification";
			this.Cookie_Classification.ReadOnly = true;
			this.Cookie_Classification.ToolTipText = "Classified \"Whitelisted\", \"Greylisted\" or \"Blacklisted\"";
			this.Cookie_Classification.Width = 138;
			// 
			// WEBNoTrack_Active_Cookies_Report
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.WNT_80_dgv_Active_Cookies);
			this.Controls.Add(this.WNT_40_txtbx_Status_Message);
			this.Controls.Add(this.WNT_20_btn_Done);
			this.Controls.Add(this.WNT_30_lbl_Report_Title);
			this.Controls.Add(this.WNT_40_txtbx_Report_Date_and_Time);
			this.Name = "WEBNoTrack_Active_Cookies_Report";
			this.Size = new System.Drawing.Size(1088, 562);
			((System.ComponentModel.ISupportInitialize)(this.WNT_80_dgv_Active_Cookies)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
