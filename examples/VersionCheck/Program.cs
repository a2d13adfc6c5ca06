using System;
using _WEBNoTrack_Version_Check;

namespace _VersionCheckExample
{
    /// <summary>
    /// Does the host's part for the version check: runs it once.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new WEBNoTrack_Version_Check().WNT_Version_Check();
        }
    }
}
