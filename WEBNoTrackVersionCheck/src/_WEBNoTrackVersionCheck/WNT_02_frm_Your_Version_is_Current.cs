/*
 * Modal notice telling the user they already have the latest version; it returns no result, and
 * its single OK button just closes it so the caller's ShowDialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _WEBNoTrackVersionCheck
{
	public class WNT_02_frm_Your_Version_is_Current : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox WNT_40_txtbx_You_have_the_Latest_Version;
		private System.Windows.Forms.Button WNT_20_btn_Current_Version_OK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WNT_02_frm_Your_Version_is_Current()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ToolTip oTT_Current_Version_OK = new ToolTip();
			oTT_Current_Version_OK.SetToolTip(this.WNT_20_btn_Current_Version_OK, "Good to know - Select OK to continue.");

		}

		private void WNT_20_btn_Current_Version_OK_Click(object sender, System.EventArgs e)
		{
			// Closing a form shown with ShowDialog hides it without disposing it, so the caller
			// remains responsible for calling Dispose.
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, not a finalizer, and only then
			// are managed components released before the base form cleans up.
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
			this.WNT_40_txtbx_You_have_the_Latest_Version = new System.Windows.Forms.TextBox();
			this.WNT_20_btn_Current_Version_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// WNT_40_txtbx_You_have_the_Latest_Version
			// 
			this.WNT_40_txtbx_You_have_the_Latest_Version.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.WNT_40_txtbx_You_have_the_Latest_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_40_txtbx_You_have_the_Latest_Version.Location = new System.Drawing.Point(33, 38);
			this.WNT_40_txtbx_You_have_the_Latest_Version.Name = "WNT_40_txtbx_You_have_the_Latest_Version";
			this.WNT_40_txtbx_You_have_the_Latest_Version.ReadOnly = true;
			this.WNT_40_txtbx_You_have_the_Latest_Version.Size = new System.Drawing.Size(520, 15);
			this.WNT_40_txtbx_You_have_the_Latest_Version.TabIndex = 0;
			this.WNT_40_txtbx_You_have_the_Latest_Version.TabStop = false;
			this.WNT_40_txtbx_You_have_the_Latest_Version.Text = "Good News - You have the Latest Version of the WEBNoTrack Application!";
			this.WNT_40_txtbx_You_have_the_Latest_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WNT_20_btn_Current_Version_OK
			// 
			this.WNT_20_btn_Current_Version_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WNT_20_btn_Current_Version_OK.Location = new System.Drawing.Point(234, 85);
			this.WNT_20_btn_Current_Version_OK.Name = "WNT_20_btn_Current_Version_OK";
			this.WNT_20_btn_Current_Version_OK.Size = new System.Drawing.Size(69, 23);
			this.WNT_20_btn_Current_Version_OK.TabIndex = 1;
			this.WNT_20_btn_Current_Version_OK.Text = "OK";
			this.WNT_20_btn_Current_Version_OK.UseVisualStyleBackColor = true;
			this.WNT_20_btn_Current_Version_OK.Click += new System.EventHandler(this.WNT_20_btn_Current_Version_OK_Click);
			// 
			// WNT_02_frm_Your_Version_is_Current
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(574, 143);
			this.Controls.Add(this.WNT_20_btn_Current_Version_OK);
			this.Controls.Add(this.WNT_40_txtbx_You_have_the_Latest_Version);
			this.Name = "WNT_02_frm_Your_Version_is_Current";
			this.Text = "Your Version is Current";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
