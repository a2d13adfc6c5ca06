/*
 * Modal dialog that asks the user for permission before any version lookup is made, showing a
 * question, a red read-only notice and two buttons. Each button writes its answer into the public
 * WNT_OK_to_Check flag and closes the form, so a caller shows it with ShowDialog and reads the
 * flag afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _WEBNoTrackVersionCheck
{
	public class WNT_01_frm_OK_to_Check_for_New_Version : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays false unless the check button is pressed, so closing through the title bar counts
		/// as a refusal.
		/// </summary>
		public bool WNT_OK_to_Check;
		private System.Windows.Forms.TextBox WNT_40_txtbx_OK_to_Check;
		private System.Windows.Forms.TextBox WNT_40_txtbx_Privacy_Notice;
		private System.Windows.Forms.Button WNT_20_btn_Check_for_New_Version;
		private System.Windows.Forms.Button WNT_20_btn_Cancel_Check;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WNT_01_frm_OK_to_Check_for_New_Version()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ToolTip oTT_Check_for_New_Version = new ToolTip();
			oTT_Check_for_New_Version.SetToolTip(this.WNT_20_btn_Check_for_New_Version, "OK - Check for a New Version of the WEBNoTrack application.");

			ToolTip oTT_Cancel_Check = new ToolTip();
			oTT_Cancel_Check.SetToolTip(this.WNT_20_btn_Cancel_Check, "Do NOT Check for a New Version of the WEBNoTrack application.");
			//
			// Set the Privacy Notice Text Box as READ ONLY
			//
			this.WNT_40_txtbx_Privacy_Notice.ReadOnly = true;
			// A read-only TextBox keeps its default system colours unless BackColor has been set
			// explicitly, so assigning BackColor to itself marks it as set and lets the red
			// ForeColor below show.
			this.WNT_40_txtbx_Privacy_Notice.BackColor = this.WNT_40_txtbx_Privacy_Notice.BackColor;
			this.WNT_40_txtbx_Privacy_Notice.ForeColor = System.Drawing.Color.Red;
		}


		private void WNT_20_btn_Check_for_New_Version_Click(object sender, System.EventArgs e)
		{
			//
			// Set Version Check - OK Flag to OK and Finish This Form
			//
			WNT_OK_to_Check = true;
			// The flag is set before Close because Close ends the modal loop and the caller reads
			// the flag as soon as ShowDialog returns.
			this.Close();
		}

		private void WNT_20_btn_Cancel_Check_Click(object sender, System.EventArgs e)
		{
			//
			// Set No Version Check and Finish This Form
			//
			WNT_OK_to_Check = false;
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
			this.WNT_40_txtbx_OK_to_Check = new System.Windows.Forms.TextBox();
			this.WNT_40_txtbx_Privacy_Notice = new System.Windows.Forms.TextBox();
			this.WNT_20_btn_Check_for_New_Version = new System.Windows.Forms.Button();
			this.WNT_20_btn_Cancel_Check = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// WNT_40_txtbx_OK_to_Check
			// 
			this.WNT_40_txtbx_OK_to_Check.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.WNT_40_txtbx_OK_to_Check.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_40_txtbx_OK_to_Check.Location = new System.Drawing.Point(33, 38);
			this.WNT_40_txtbx_OK_to_Check.Name = "WNT_40_txtbx_OK_to_Check";
			this.WNT_40_txtbx_OK_to_Check.ReadOnly = true;
			this.WNT_40_txtbx_OK_to_Check.Size = new System.Drawing.Size(554, 16);
			this.WNT_40_txtbx_OK_to_Check.TabIndex = 0;
			this.WNT_40_txtbx_OK_to_Check.TabStop = false;
			this.WNT_40_txtbx_OK_to_Check.Text = "Is it OK to Check if there is a updated version of the WEBNoTrack application?";
			this.WNT_40_txtbx_OK_to_Check.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WNT_40_txtbx_Privacy_Notice
			// 
			this.WNT_40_txtbx_Privacy_Notice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.WNT_40_txtbx_Privacy_Notice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_40_txtbx_Privacy_Notice.ForeColor = System.Drawing.Color.Red;
			this.WNT_40_txtbx_Privacy_Notice.Location = new System.Drawing.Point(128, 102);
			this.WNT_40_txtbx_Privacy_Notice.Multiline = true;
			this.WNT_40_txtbx_Privacy_Notice.Name = "WNT_40_txtbx_Privacy_Notice";
			this.WNT_40_txtbx_Privacy_Notice.Size = new System.Drawing.Size(360, 56);
			this.WNT_40_txtbx_Privacy_Notice.TabIndex = 0;
			this.WNT_40_txtbx_Privacy_Notice.TabStop = false;
			this.WNT_40_txtbx_Privacy_Notice.Text = "NOTE: You will NOT be Tracked.  No Information \r\n            about you or this PC Device" +
				"  will be \r\n            Transmitted or Saved to any Server.";
			// 
			// WNT_20_btn_Check_for_New_Version
			// 
			this.WNT_20_btn_Check_for_New_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_20_btn_Check_for_New_Version.Location = new System.Drawing.Point(91, 214);
			this.WNT_20_btn_Check_for_New_Version.Name = "WNT_20_btn_Check_for_New_Version";
			this.WNT_20_btn_Check_for_New_Version.Size = new System.Drawing.Size(194, 34);
			this.WNT_20_btn_Check_for_New_Version.TabIndex = 1;
			this.WNT_20_btn_Check_for_New_Version.Text = "Check for New Version";
			this.WNT_20_btn_Check_for_New_Version.UseVisualStyleBackColor = true;
			this.WNT_20_btn_Check_for_New_Version.Click += new System.EventHandler(this.WNT_20_btn_Check_for_New_Version_Click);
			// 
			// WNT_20_btn_Cancel_Check
			// 
			this.WNT_20_btn_Cancel_Check.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_20_btn_Cancel_Check.Location = new System.Drawing.Point(359, 214);
			this.WNT_20_btn_Cancel_Check.Name = "WNT_20_btn_Cancel_Check";
			this.WNT_20_btn_Cancel_Check.Size = new System.Drawing.Size(191, 34);
			this.WNT_20_btn_Cancel_Check.TabIndex = 2;
			this.WNT_20_btn_Cancel_Check.Text = "Cancel Version Check";
			this.WNT_20_btn_Cancel_Check.UseVisualStyleBackColor = true;
			this.WNT_20_btn_Cancel_Check.Click += new System.EventHandler(this.WNT_20_btn_Cancel_Check_Click);
			// 
			// WNT_01_frm_OK_to_Check_for_New_Version
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(648, 280);
			this.Controls.Add(this.WNT_20_btn_Cancel_Check);
			this.Controls.Add(this.WNT_20_btn_Check_for_New_Version);
			this.Controls.Add(this.WNT_40_txtbx_Privacy_Notice);
			this.Controls.Add(this.WNT_40_txtbx_OK_to_Check);
			this.Name = "WNT_01_frm_OK_to_Check_for_New_Version";
			this.Text = "Check for New Version";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
