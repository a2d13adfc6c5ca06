using System;
using System.Windows.Forms;

namespace _PelteVoController
{
    static class Program
    {
        /// <summary>
        /// Starts the service manager window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new PelteVoController());
        }
    }
}
