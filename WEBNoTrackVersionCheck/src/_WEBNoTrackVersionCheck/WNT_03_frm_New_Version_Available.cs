/*
 * Modal prompt shown when a newer version is reported, asking whether to download it. The two
 * buttons set the public WNT_OK_to_Download flag to true or false and close the form; the caller
 * reads the flag after ShowDialog returns and opens the download page only when it is true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _WEBNoTrackVersionCheck
{
	public class WNT_03_frm_New_Version_Available : System.Windows.Forms.Form
	{
		/// <summary>
		/// No handler runs when the form is closed through the title bar, so the flag keeps its
		/// default false and that case is handled like cancelling.
		/// </summary>
		public bool WNT_OK_to_Download;
		private System.Windows.Forms.TextBox WNT_40_txtbx_New_Version_Available;
		private System.Windows.Forms.Button WNT_20_btn_Cancel_Version_Update;
		private System.Windows.Forms.Button WNT_20_btn_Download_New_Version;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WNT_03_frm_New_Version_Available()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ToolTip oTT_DNLD_New_Version = new ToolTip();
			oTT_DNLD_New_Version.SetToolTip(this.WNT_20_btn_Download_New_Version, "OK - Go to the WEBNoTrack download page for the Latest Version of the WEBNoTrack Application.");

			ToolTip oTT_Cancel_New_Version = new ToolTip();
			oTT_Cancel_New_Version.SetToolTip(this.WNT_20_btn_Cancel_Version_Update, "Do NOT Download Latest Version of the WEBNoTrack application.");
		}

		private void WNT_20_btn_Download_New_Version_Click(object sender, System.EventArgs e)
		{
			WNT_OK_to_Download = true;
			// The flag must be written before Close, since Close ends the modal loop and the
			// caller reads the flag immediately afterwards.
			this.Close();
		}

		private void WNT_20_btn_Cancel_Version_Update_Click(object sender, System.EventArgs e)
		{
			//
			// Return Flag to Calling Module to Continue Processing User Request 
			//
			WNT_OK_to_Download = false;
			this.Close();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.WNT_40_txtbx_New_Version_Available = new System.Windows.Forms.TextBox();
			this.WNT_20_btn_Download_New_Version = new System.Windows.Forms.Button();
			this.WNT_20_btn_Cancel_Version_Update = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// WNT_40_txtbx_New_Version_Available
			// 
			this.WNT_40_txtbx_New_Version_Available.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.WNT_40_txtbx_New_Version_Available.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_40_txtbx_New_Version_Available.Location = new System.Drawing.Point(38, 37);
			this.WNT_40_txtbx_New_Version_Available.Multiline = true;
			this.WNT_40_txtbx_New_Version_Available.Name = "WNT_40_txtbx_New_Version_Available";
			this.WNT_40_txtbx_New_Version_Available.ReadOnly = true;
			this.WNT_40_txtbx_New_Version_Available.Size = new System.Drawing.Size(425, 46);
			this.WNT_40_txtbx_New_Version_Available.TabIndex = 0;
			this.WNT_40_txtbx_New_Version_Available.TabStop = false;
			this.WNT_40_txtbx_New_Version_Available.Text = "A Newer Version of the WEBNoTrack application is Available.  Would you like to Down" +
				"load the Newest Version?";
			this.WNT_40_txtbx_New_Version_Available.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WNT_20_btn_Download_New_Version
			// 
			this.WNT_20_btn_Download_New_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_20_btn_Download_New_Version.Location = new System.Drawing.Point(28, 113);
			this.WNT_20_btn_Download_New_Version.Name = "WNT_20_btn_Download_New_Version";
			this.WNT_20_btn_Download_New_Version.Size = new System.Drawing.Size(216, 34);
			this.WNT_20_btn_Download_New_Version.TabIndex = 1;
			this.WNT_20_btn_Download_New_Version.Text = "Download Newest Version";
			this.WNT_20_btn_Download_New_Version.UseVisualStyleBackColor = true;
			this.WNT_20_btn_Download_New_Version.Click += new System.EventHandler(this.WNT_20_btn_Download_New_Version_Click);
			// 
			// WNT_20_btn_Cancel_Version_Update
			// 
			this.WNT_20_btn_Cancel_Version_Update.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_20_btn_Cancel_Version_Update.Location = new System.Drawing.Point(283, 113);
			this.WNT_20_btn_Cancel_Version_Update.Name = "WNT_20_btn_Cancel_Version_Update";
			this.WNT_20_btn_Cancel_Version_Update.Size = new System.Drawing.Size(191, 34);
			this.WNT_20_btn_Cancel_Version_Update.TabIndex = 2;
			this.WNT_20_btn_Cancel_Version_Update.Text = "Cancel Version Update";
			this.WNT_20_btn_Cancel_Version_Update.UseVisualStyleBackColor = true;
			this.WNT_20_btn_Cancel_Version_Update.Click += new System.EventHandler(this.WNT_20_btn_Cancel_Version_Update_Click);
			// 
			// WNT_03_frm_New_Version_Available
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 178);
			this.Controls.Add(this.WNT_20_btn_Download_New_Version);
			this.Controls.Add(this.WNT_20_btn_Cancel_Version_Update);
			this.Controls.Add(this.WNT_40_txtbx_New_Version_Available);
			this.Name = "WNT_03_frm_New_Version_Available";
			this.Text = "New Version is Available";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
