using System;
using System.Diagnostics;
using System.IO;

namespace _WEBNoTrackNETSupport
{
    /// <summary>
    /// Finds the WEBNoTrack user and base directory. Both are read from the environment:
    /// WEBNoTrack_UserName and WEBNoTrack_Directory.
    /// </summary>
    public class WEBNoTrack_Persistent_Directory
    {
        /// <summary>
        /// Returns false, with ErrorMessageText naming the cause, when a variable is missing or
        /// empty or the directory does not exist; UserName and BaseDirectory are then left as
        /// they were. Each trace line goes to WNT_EventLog when it is not null (counted in
        /// iLogEntryCount), and to fLoggingFile when bLogging is set and it is not null.
        /// </summary>
        public bool GetWEBNoTrackPersistentDirectory(ref string UserName, ref string BaseDirectory, ref string ErrorMessageText, bool bLogging, ref StreamWriter fLoggingFile, ref EventLog WNT_EventLog, ref int iLogEntryCount)
        {
            string NoTrackUserName = Environment.GetEnvironmentVariable("WEBNoTrack_UserName");
            string NoTrackDirectory = Environment.GetEnvironmentVariable("WEBNoTrack_Directory");
            WriteTrace("GetWEBNoTrackPersistentDirectory - WEBNoTrack_UserName:[" + NoTrackUserName + "].  WEBNoTrack_Directory:[" + NoTrackDirectory + "].", bLogging, fLoggingFile, WNT_EventLog, ref iLogEntryCount);

            if (string.IsNullOrEmpty(NoTrackUserName))
            {
                ErrorMessageText = "Environment Variable WEBNoTrack_UserName is not set";
            }
            else if (string.IsNullOrEmpty(NoTrackDirectory))
            {
                ErrorMessageText = "Environment Variable WEBNoTrack_Directory is not set";
            }
            else if (!Directory.Exists(NoTrackDirectory))
            {
                ErrorMessageText = "Directory [" + NoTrackDirectory + "] does not exist";
            }
            else
            {
                UserName = NoTrackUserName;
                BaseDirectory = NoTrackDirectory;
                WriteTrace("GetWEBNoTrackPersistentDirectory - Persistent Directory has been Found.", bLogging, fLoggingFile, WNT_EventLog, ref iLogEntryCount);
                return true;
            }

            WriteTrace("GetWEBNoTrackPersistentDirectory - Error:[" + ErrorMessageText + "].", bLogging, fLoggingFile, WNT_EventLog, ref iLogEntryCount);
            return false;
        }

        private static void WriteTrace(string Line, bool bLogging, StreamWriter fLoggingFile, EventLog WNT_EventLog, ref int iLogEntryCount)
        {
            if (WNT_EventLog != null)
            {
                WNT_EventLog.WriteEntry(Line);
                iLogEntryCount++;
            }
            if (bLogging && fLoggingFile != null)
            {
                fLoggingFile.WriteLine(Line);
            }
        }
    }
}
