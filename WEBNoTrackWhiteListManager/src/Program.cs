using System;
using System.Windows.Forms;

namespace _WEBNoTrackWhiteListManager
{
    static class Program
    {
        /// <summary>
        /// Starts the whitelist manager window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new WNT_01_frm_Whitelist_Manager());
        }
    }
}
