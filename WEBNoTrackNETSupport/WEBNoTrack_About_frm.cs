/*
 * Builds a fixed 400 by 130 bordered panel in code, with the version line taken from
 * Application.ProductVersion at construction; the OK click only clears Visible, so the control
 * stays in its parent and can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _WEBNoTrack_About
{
    /// <summary>
    /// About panel hosted inside the service manager and the whitelist manager as a child
    /// control. It shows the product name and version; OK hides it again.
    /// </summary>
    public class WEBNoTrack_About_frm : UserControl
    {
        private Label WNT_30_lbl_Product_Name;
        private Label WNT_30_lbl_Version;
        private Button WNT_20_btn_OK;

        public WEBNoTrack_About_frm()
        {
            InitializeComponent();
        }

        private void WNT_20_btn_OK_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void InitializeComponent()
        {
            this.WNT_30_lbl_Product_Name = new Label();
            this.WNT_30_lbl_Version = new Label();
            this.WNT_20_btn_OK = new Button();
            this.SuspendLayout();
            //
            // WNT_30_lbl_Product_Name
            //
            this.WNT_30_lbl_Product_Name.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.WNT_30_lbl_Product_Name.Location = new Point(10, 15);
            this.WNT_30_lbl_Product_Name.Name = "WNT_30_lbl_Product_Name";
            this.WNT_30_lbl_Product_Name.Size = new Size(380, 24);
            this.WNT_30_lbl_Product_Name.Text = "WEBNoTrack";
            this.WNT_30_lbl_Product_Name.TextAlign = ContentAlignment.MiddleCenter;
            //
            // WNT_30_lbl_Version
            //
            this.WNT_30_lbl_Version.Location = new Point(10, 50);
            this.WNT_30_lbl_Version.Name = "WNT_30_lbl_Version";
            this.WNT_30_lbl_Version.Size = new Size(380, 20);
            this.WNT_30_lbl_Version.Text = "Version " + Application.ProductVersion;
            this.WNT_30_lbl_Version.TextAlign = ContentAlignment.MiddleCenter;
            //
            // WNT_20_btn_OK
            //
            this.WNT_20_btn_OK.Location = new Point(162, 90);
            this.WNT_20_btn_OK.Name = "WNT_20_btn_OK";
            this.WNT_20_btn_OK.Size = new Size(75, 23);
            this.WNT_20_btn_OK.Text = "OK";
            this.WNT_20_btn_OK.UseVisualStyleBackColor = true;
            this.WNT_20_btn_OK.Click += new EventHandler(this.WNT_20_btn_OK_Click);
            //
            // WEBNoTrack_About_frm
            //
            this.BackColor = SystemColors.Control;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.WNT_30_lbl_Product_Name);
            this.Controls.Add(this.WNT_30_lbl_Version);
            this.Controls.Add(this.WNT_20_btn_OK);
            this.Name = "WEBNoTrack_About_frm";
            this.Size = new Size(400, 130);
            this.ResumeLayout(false);
        }
    }
}
