using System;
using System.Windows.Forms;
using _WEBNoTrack_Active_Cookies_Report;

namespace _ActiveCookiesReportExample
{
    /// <summary>
    /// Does the host's part for the report control: a window that holds it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form oForm = new Form();
            oForm.Text = "Active Cookies Report";
            oForm.AutoSize = true;
            oForm.Controls.Add(new WEBNoTrack_Active_Cookies_Report());
            Application.Run(oForm);
        }
    }
}
