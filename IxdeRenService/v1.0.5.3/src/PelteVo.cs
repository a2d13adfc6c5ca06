using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
//
using _WEBNoTrackNETSupport;

namespace _IxdeRen_Service
{
    /// <summary>
    /// The values match the Win32 SERVICE_* current-state codes that are passed to
    /// SetServiceStatus.
    /// </summary>
    public enum ServiceState
    {
        SERVICE_STOPPED = 0x00000001,
        SERVICE_START_PENDING = 0x00000002,
        SERVICE_STOP_PENDING = 0x00000003,
        SERVICE_RUNNING = 0x00000004,
        SERVICE_CONTINUE_PENDING = 0x00000005,
        SERVICE_PAUSE_PENDING = 0x00000006,
        SERVICE_PAUSED = 0x00000007,
    }

    /// <summary>
    /// Field order and widths mirror the Win32 SERVICE_STATUS layout, because the struct is
    /// marshalled by ref to SetServiceStatus.
    /// </summary>
    public struct ServiceStatus
    {
        public uint dwServiceType;
        public ServiceState dwCurrentState;
        public uint dwControlsAccepted;
        public uint dwWin32ExitCode;
        public uint dwServiceSpecificExitCode;
        public uint dwCheckPoint;
        public uint dwWaitHint;
    };

    public partial class PelteVo : ServiceBase
    {
        /// <summary>
        /// Reports state to the Service Control Manager directly, in addition to what ServiceBase
        /// reports itself.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool SetServiceStatus(IntPtr handle, ref ServiceStatus serviceStatus);

        private ServiceStatus serviceStatus;

        /// <summary>
        /// The timer period in milliseconds. It is also the amount each tick adds to
        /// NoTrackElapsedTime: 30000 / 1000 = 30 seconds.
        /// </summary>
        private int TimerDelayTime = 30000;

        ////
        // Global Values
        private string NoTrackUserName = null;

        private string NoTrackWorkingDirectoryRoot = null;
        private string NoTrackWorkingDirectoryService = null;
        private string NoTrackWorkingDirectoryBinary = null;
        private string NoTrackApplicationFileNameDefault = null;
        private string NoTrackProcessARG = null;
        private string NoTrackStopFileName = null;

        ////
        // NoTrack Process Values
        private int NoTrackMinElapsedTime = 60;

        ////
        // NoTrack Timer Values
        private int NoTrackElapsedTime = 0;

        /// <summary>
        /// Basic Logging Values
        ///
        /// bNoTrackLogging .....:[false]. (Basic Service Logging)
        /// </summary>
        private bool bNoTrackLogging = false;                  // Default for this instance - All Logging is turned OFF

        /// <summary>
        /// OnStop clears this so that neither the exit handler nor a timer tick relaunches the
        /// application during shutdown. It is set again once OnStart has launched the application.
        /// </summary>
        private bool NoTrackReschedule = true;

        /// <summary>
        /// Set while OnTimedEvent runs, so that its in-place restarts (OnStop, then OnStart) do not
        /// report STOPPED to the Service Control Manager.
        /// </summary>
        private bool NoTrackRestartInPlace = false;

        private StreamWriter fLoggingFile = null;

        /// <summary>
        /// Persistent directory Management
        /// </summary>
        private WEBNoTrack_Persistent_Directory oPersistentDirectory = new WEBNoTrack_Persistent_Directory();

        /// <summary>
        /// Error Message Handling
        /// </summary>
        private string ErrorMessageText = null;

        /// <summary>
        /// Set when the persistent-store lookup fails. OnStop then skips the stop-file handshake,
        /// and the next timer tick restarts the service.
        /// </summary>
        private bool bFatalStartError = false;

        /// <summary>
        /// Event Log entry counter, used to clear the Event Log
        /// </summary>
        private int iLogEntryCount = 0;

        /// <summary>
        /// Only the first store lookup gets the real event log. Later lookups are passed this null
        /// reference in its place.
        /// </summary>
        private EventLog WNT_EventLogNULL = null;

        /// <summary>
        /// Once only parameter
        /// </summary>
        private bool PersistentDirectoryTrace = true;

        private string StartupMessage = "IxdeRen Desktop Application from IxdeRen Software Publishing, LLC - Version:1.0.5.3  Build:10531130  Release Date:03/07/2017.  All Rights Reserved.";

        /// <summary>
        /// Runs once per service process. The log is created if needed and then cleared, so each
        /// process starts with an empty log.
        /// </summary>
        public PelteVo()
        {
            InitializeComponent();

            ////
            // Set up a structure to update the status of the service.
            serviceStatus = new ServiceStatus();

            // Initialise ServiceState Parameters
            serviceStatus.dwCheckPoint = 0;
            serviceStatus.dwControlsAccepted = 0;
            serviceStatus.dwServiceSpecificExitCode = 0;
            serviceStatus.dwServiceType = 0;
            serviceStatus.dwWin32ExitCode = 0;

            // Load with Actual ServiceState Parameters
            serviceStatus.dwCurrentState = ServiceState.SERVICE_STOPPED;
            // The wait hint is in milliseconds: 100000 = 100 seconds.
            serviceStatus.dwWaitHint = 100000;
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);

            ////
            // By default, the service runs as a local System service
            AutoLog = false;

            ////
            // Open/Create Event Log
            if (!System.Diagnostics.EventLog.SourceExists("IxdeRen"))
            {
                // Creating an event source needs administrative rights. The installer runs the
                // service as LocalSystem.
                System.Diagnostics.EventLog.CreateEventSource("IxdeRen", "IxdeRen_Activity");
            }
            WNT_EventLog.Source = "IxdeRen";
            WNT_EventLog.Log = "IxdeRen_Activity";

            ////
            // Clear Event Log Message Count to initial value
            WNT_EventLog.Clear();
            // The counter approximates how many entries are in the log. OnTimedEvent clears the
            // log once it passes 2000.
            iLogEntryCount = 0;
            WNT_EventLog.WriteEntry("Initial - IxdeRen Service has been Initialized.");
            WNT_EventLog.WriteEntry(StartupMessage);
            iLogEntryCount = iLogEntryCount + 3;
        }

        ////
        // Start the service.
        protected override void OnStart(string[] args)
        {
            // Reset first, because OnTimedEvent calls OnStart again right after OnStop to restart
            // in place.
            bFatalStartError = false;

            ////
            // Update the service state to Start Pending.
            serviceStatus.dwCurrentState = ServiceState.SERVICE_START_PENDING;
            serviceStatus.dwWaitHint = 100000;
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);

            ////
            // Write Starting Message
            WNT_EventLog.WriteEntry("OnStart - IxdeRen Service is Starting.");
            ++iLogEntryCount;

            ////
            // GET Current Windows Process Paths and Names
            NoTrackWorkingDirectoryService = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // Lower-cased so that the "service" replacements below match whatever case the install
            // path has.
            NoTrackWorkingDirectoryService = NoTrackWorkingDirectoryService.ToLower();
            // Example: c:\app\service gives root c:\app and binary c:\app\bin. Only the last folder
            // is replaced, so "service" elsewhere in the path stays.
            NoTrackWorkingDirectoryRoot    = Regex.Replace(NoTrackWorkingDirectoryService, @"\\service$", "");
            NoTrackWorkingDirectoryBinary  = Regex.Replace(NoTrackWorkingDirectoryService, "service$", "bin");
            ////
            // Set (default) application File Path and Name with WORKING Path
            NoTrackApplicationFileNameDefault = NoTrackWorkingDirectoryBinary + @"\" + "IxdeRen.exe";

            ////
            // Get Parameters from Environment rather than Registry
            bool bReturnValue = false;
            // The first lookup logs to WNT_EventLog. The flag is then cleared, so later lookups
            // get WNT_EventLogNULL.
            if (PersistentDirectoryTrace == true)
            {
                bReturnValue = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref this.NoTrackUserName, ref this.NoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLog, ref iLogEntryCount);
                PersistentDirectoryTrace = false;
            }
            else
            {
                bReturnValue = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref this.NoTrackUserName, ref this.NoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLogNULL, ref iLogEntryCount);
            }
            // A failed lookup skips the launch. The service still reports Running, and the first
            // timer tick restarts it.
            if (bReturnValue == false)
            {
                WNT_EventLog.WriteEntry("OnStart - Error Returned from GetIxdeRenPersistentDirectory:[" + ErrorMessageText + "].");
                ++iLogEntryCount;
                bFatalStartError = true;
            }

            // The argument becomes one quoted token. For example, user u1 and stored argument a1
            // give "#u1#a1#", including the outer quotes.
            if (!bFatalStartError)
            {
                ////
                // Create NoTrackProcessARG with USERNAME added.
                NoTrackProcessARG = "\"" + "#" + this.NoTrackUserName + "#" + this.NoTrackProcessARG + "#" + "\"";

                ////
                // Delete Service STOP File at startup
                // Cleanest way to use is to delete the STOP File first, to avoid immediate shutdown from a stale File
                // Stale file may be present if Service or Application exits without Deleting Stop File
                // Check to see if Stop File Exists First
                try
                {
                    // The stop file sits beside the executable. OnStop creates it to ask the
                    // application to exit and treats its removal as the exit.
                    NoTrackStopFileName = NoTrackWorkingDirectoryBinary + @"\" + "kcwsfz.bin";
                    // Only IOException is caught here. Any other exception leaves OnStart.
                    if (File.Exists(NoTrackStopFileName))
                    {
                        File.Delete(NoTrackStopFileName);
                        WNT_EventLog.WriteEntry("OnStart - IxdeRen Stop Signal File has been Deleted.");
                        ++iLogEntryCount;
                    }
                }
                catch (IOException e1)
                {
                    WNT_EventLog.WriteEntry("OnStart - IxdeRen Could NOT Delete the STOP Signal File.  Error:[" + e1.Message + "].");
                    ++iLogEntryCount;
                }

                ////
                // Following values Displayed here because we don't know the real values until .NET Process has finished assigning them
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackWorkingDirectoryRoot .....:[" + NoTrackWorkingDirectoryRoot + "].");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackWorkingDirectoryService ..:[" + NoTrackWorkingDirectoryService + "].");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackWorkingDirectoryBinary ...:[" + NoTrackWorkingDirectoryBinary + "].");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackApplicationFileNameDefault:[" + NoTrackApplicationFileNameDefault + "]. (IxdeRen executable)");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackProcessARG ...............:[" + NoTrackProcessARG + "]. (Presistent ARG[1])");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackStopFileName .............:[" + NoTrackStopFileName + "].");
                iLogEntryCount = iLogEntryCount + 6;

                // Exited is subscribed on each OnStart and removed in OnStop, which keeps one
                // handler per run.
                try
                {
                    ////
                    // Create Process Instance
                    WNT_Process.EnableRaisingEvents = true;
                    ////
                    // Add NoTrackExited called up on exit of application, is separate thread than OnTimeEvent or Application will completely stop.
                    WNT_Process.Exited += (NoTrackExited);
                    WNT_Process.StartInfo.FileName = NoTrackApplicationFileNameDefault;
                    WNT_Process.StartInfo.WorkingDirectory = NoTrackWorkingDirectoryBinary;
                    WNT_Process.StartInfo.Arguments = NoTrackProcessARG;
                    WNT_Process.StartInfo.CreateNoWindow = true;
                    // UseShellExecute must be false for the stream redirects below to be allowed.
                    WNT_Process.StartInfo.UseShellExecute = false;
                    WNT_Process.StartInfo.ErrorDialog = false;
                    WNT_Process.StartInfo.RedirectStandardError = true;
                    WNT_Process.StartInfo.RedirectStandardInput = true;
                    WNT_Process.StartInfo.RedirectStandardOutput = true;
                    WNT_Process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    WNT_Process.Start();
                    // Re-enables relaunching, which OnStop turned off.
                    NoTrackReschedule = true;
                    WNT_EventLog.WriteEntry("OnStart - WEB-No-Track Application has Started.");
                    ++iLogEntryCount;
                }
                catch (Exception e1)
                {
                    WNT_EventLog.WriteEntry("OnStart - IxdeRen Could NOT Start the IxdeRen Application.  Error:[" + e1.Message + "].");
                    ++iLogEntryCount;
                }
            }

            ////
            // Start and Restart the Timer Here - Startup Only
            RestartTimer();

            WNT_EventLog.WriteEntry("OnStart - IxdeRen Service has Started.");
            ++iLogEntryCount;

            ////
            // Update the service state to Running.
            serviceStatus.dwCurrentState = ServiceState.SERVICE_RUNNING;
            // Reached even after a failed lookup or launch, so the timer can retry later.
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);
        }

        ////
        // Stop the service. Synchronized with OnTimedEvent and NoTrackExited, so a stop waits for a
        // running tick.
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected override void OnStop()
        {
            ////
            // Update the service state to Stop Pending.
            serviceStatus.dwCurrentState = ServiceState.SERVICE_STOP_PENDING;
            // 200000 ms = 200 seconds. The wait loop below sleeps at most 36 x 500 ms, about 18
            // seconds, plus logging.
            serviceStatus.dwWaitHint = 200000;
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);

            ////
            // Perform orderly shutdown.
            // 1. Stop IxdeRen Service Timer
            // 2. Create Magic Word File to shutdown IxdeRen Application
            // 3. Check if IxdeRen Application is shutdown with STOP File gone
            // 4. Stop NoTrackExited from Automatically shutting IxdeRen Application down
            WNT_Process.Exited -= (NoTrackExited);
            // Exited is detached and the timer stopped before the stop file is written. This keeps
            // both paths from relaunching the application mid-shutdown.
            WNT_Timer.Stop();
            NoTrackReschedule = false;
            WNT_EventLog.WriteEntry("OnStop - IxdeRen Service has Unsubscribed to Events and Stopped the Timer.");
            ++iLogEntryCount;

            ////
            // Now perform the STOP activity
            WNT_EventLog.WriteEntry("OnStop - IxdeRen Service is Stopping.");
            WNT_EventLog.WriteEntry("OnStop - Signal File is:[" + NoTrackStopFileName + "].");
            iLogEntryCount = iLogEntryCount + 2;

            // After a failed start no application was launched and NoTrackStopFileName may still
            // be null, so the handshake is skipped.
            if (!bFatalStartError)
            {
                ////
                // Create Temporary Magic Word SERVICE Exit File
                try
                {
                    // Close releases the handle at once so the application is able to delete the
                    // file.
                    File.Create(NoTrackStopFileName).Close();
                }
                catch (Exception e1)
                {
                    WNT_EventLog.WriteEntry("OnStop - IxdeRen Could NOT Create the IxdeRen Application Exit Signal File.  Error:[" + e1.Message + "].");
                    ++iLogEntryCount;
                }

                bool bIxdeRenAppExited = false;
                int  iIxdeRenAppCount = 0;
                // Polls for the application to delete the stop file. After 36 sleeps of 500 ms the
                // service deletes the file itself, so the next OnStart finds no stale file.
                do
                {
                    if (!File.Exists(NoTrackStopFileName))
                    {
                        bIxdeRenAppExited = true;
                        WNT_EventLog.WriteEntry("OnStop - Signal File was found to be Deleted - IxdeRenAppCount:[" + iIxdeRenAppCount + "].  IxdeRenAppExited:[" + bIxdeRenAppExited + "]");
                        ++iLogEntryCount;
                    }
                    else
                    {
                        WNT_EventLog.WriteEntry("OnStop - Waiting for Signal File to be Deleted - IxdeRenAppCount:[" + iIxdeRenAppCount + "].  IxdeRenAppExited:[" + bIxdeRenAppExited + "]");
                        ++iLogEntryCount;

                        ////
                        // Time-out after the counter passes 35, checking every 500ms
                        if (iIxdeRenAppCount > 35)
                        {
                            bIxdeRenAppExited = true;
                            System.IO.File.Delete(NoTrackStopFileName);
                            WNT_EventLog.WriteEntry("OnStop - IxdeRen Stop has Timed Out - Signal File has been Deleted - IxdeRenAppCount:[" + iIxdeRenAppCount + "].  IxdeRenAppExited:[" + bIxdeRenAppExited + "]");
                            ++iLogEntryCount;
                        }
                        else
                        {
                            ++iIxdeRenAppCount;
                            System.Threading.Thread.Sleep(500);
                            WNT_EventLog.WriteEntry("OnStop - Waiting for IxdeRen to exit (After Delay) - IxdeRenAppCount:[" + iIxdeRenAppCount + "].  IxdeRenAppExited:[" + bIxdeRenAppExited + "]");
                            ++iLogEntryCount;
                        }
                    }
                }
                while (!bIxdeRenAppExited);

                WNT_EventLog.WriteEntry("OnStop - End of IxdeRen Exit Waiting Loop - IxdeRenAppCount:[" + iIxdeRenAppCount + "].  IxdeRenAppExited:[" + bIxdeRenAppExited + "]");
                ++iLogEntryCount;
            }

            WNT_EventLog.WriteEntry("OnStop - IxdeRen Service has Stopped.  NoTrackReschedule:[" + NoTrackReschedule + "].");
            ++iLogEntryCount;

            NoTrackReschedule = false;

            ////
            // Update the service state to STOPPED, unless OnTimedEvent restarts in place.
            if (!NoTrackRestartInPlace)
            {
                serviceStatus.dwCurrentState = ServiceState.SERVICE_STOPPED;
                SetServiceStatus(this.ServiceHandle, ref serviceStatus);
            }
        }

        ////
        // This is the actual method that is executed when the elapsed time is reached.
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnTimedEvent(object source, ElapsedEventArgs EventArguments)
        {
            NoTrackRestartInPlace = true;
            ////
            // Clear Event Log after 2,000 Event Log counts, could be 2 or 3 Events per OnTimedEvent() loop
            if (iLogEntryCount > 2000)
            {
                // Keeps the log bounded. The counter then restarts at 3.
                WNT_EventLog.Clear();
                WNT_EventLog.WriteEntry("OnTimedEvent - Clearing Event Log File.  Application Running Time is:[" + NoTrackElapsedTime + "].  iLogEntryCount:[" + iLogEntryCount + "].");
                WNT_EventLog.WriteEntry(StartupMessage);
                iLogEntryCount = 3;
            }

            ////
            // Add Timer interval to NoTrackElapsedTime value
            NoTrackElapsedTime = NoTrackElapsedTime + (TimerDelayTime / 1000);
            // NoTrackElapsedTime counts ticks rather than wall time: each tick adds 30 seconds.
            WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Application Running Time is:[" + NoTrackElapsedTime + "].  iLogEntryCount:[" + iLogEntryCount + "].");
            ++iLogEntryCount;

            ////
            // Is this The FIRST Check with OnStart() throwing a Fatal Error ???
            if (bFatalStartError)
            {
                ////
                // NO USER SPECIFIED. STOP and Restart the Service
                WNT_EventLog.WriteEntry("OnTimedEvent - Because of onStart() Error - Will Stop and Restart this Service.");
                ++iLogEntryCount;

                // Restarts in place on the timer thread. OnStart calls RestartTimer, which
                // replaces the timer and zeroes NoTrackElapsedTime.
                OnStop();
                OnStart(null);
            }
            else
            {
                ////
                // Error Free from OnStart() - Check for IxdeRen Persistent Directory
                string TempNoTrackUserName   = null;
                string TempNoTrackProcessARG = null;

                bool bReturnValue = false;
                if (PersistentDirectoryTrace == true)
                {
                    // Same first-lookup logging rule as OnStart. Results go into temporaries so
                    // they can be compared with the running user.
                    bReturnValue = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref TempNoTrackUserName, ref TempNoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLog, ref iLogEntryCount);
                    PersistentDirectoryTrace = false;
                }
                else
                {
                    bReturnValue = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref TempNoTrackUserName, ref TempNoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLogNULL, ref iLogEntryCount);
                }
                if (bReturnValue == false)
                {
                    WNT_EventLog.WriteEntry("OnTimedEvent - Error Returned from GetIxdeRenPersistentDirectory:[" + ErrorMessageText + "].");
                    WNT_EventLog.WriteEntry("OnTimedEvent - Because of UserName ERROR - Will Stop and Restart this Service.");
                    iLogEntryCount = iLogEntryCount + 2;

                    // Set after OnStop, whose stop-file handshake must still end the running
                    // application. OnStart clears the flag again.
                    OnStop();
                    bFatalStartError = true;

                    OnStart(null);
                }
                else if (this.NoTrackUserName != TempNoTrackUserName)
                {
                    ////
                    // New IxdeRen UserName Detected - STOP Current Service Instance and Restart new Instance with new IxdeRen UserName value
                    WNT_EventLog.WriteEntry("OnTimedEvent - Because of UserName Change - Will Stop and Restart this Service.");
                    ++iLogEntryCount;

                    OnStop();
                    ////
                    // Need to set trace here to give OnStart() something to use
                    PersistentDirectoryTrace = true;
                    // PersistentDirectoryTrace was just set so that this OnStart's lookup logs to
                    // the real event log.
                    OnStart(null);
                }
                else if (NoTrackElapsedTime > 7200)       // 2 Hours = (60 x 60 x 2) = 7200 Seconds
                {
                    ////
                    // Stop and restart execution every 2+ hours to clear any Memory or other conflicts.
                    WNT_EventLog.WriteEntry("OnTimedEvent - Because of Application running 2 hours - Will Stop and Restart this Service.");
                    // With 30 seconds per tick, 7200 is first exceeded on tick 241. That is 7230
                    // seconds after the last restart.
                    ++iLogEntryCount;

                    OnStop();
                    OnStart(null);
                }
            }

            ////
            // Process IxdeRen Application State Control.  This will always run, even if NoTrackUserName is Faulty.
            try
            {
                ////
                // Restart the process if it has exited.
                if (WNT_Process.HasExited)
                {
                    WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Application has Exited.  Elapsed Time:[" + NoTrackElapsedTime + "].", EventLogEntryType.Information);
                    ++iLogEntryCount;

                    // NoTrackMinElapsedTime is 60, so the first two ticks after any restart never
                    // relaunch. Right after a restart in this same tick, the count is 0, so
                    // nothing is relaunched here either.
                    if ((NoTrackElapsedTime > NoTrackMinElapsedTime) && (NoTrackReschedule))
                    {
                        WNT_Process.Start();
                        WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Application has been Rescheduled.", EventLogEntryType.Information);
                        ++iLogEntryCount;
                    }
                }
            }
            catch (Exception e1)
            {
                // Also reached when WNT_Process was never started, because HasExited then throws
                // InvalidOperationException.
                WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Could NOT Restart the IxdeRen Application.  Error:[" + e1.Message + "].");
                ++iLogEntryCount;
            }
            NoTrackRestartInPlace = false;
        }

        ////
        // Handles the Exit Event from the IxdeRen.exe Application.
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void NoTrackExited(object sender, EventArgs e)
        {
            // Raised on a thread-pool thread. It waits for a running timer tick, which may have
            // relaunched the application already; otherwise ExitTime and ExitCode are available
            // because the process has exited.
            if (!WNT_Process.HasExited)
            {
                return;
            }
            WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Application has Exited.  Exit time:[" + WNT_Process.ExitTime.ToLongDateString() + "].  Exit Code:[" + WNT_Process.ExitCode + "].  Elapsed Time:[" + NoTrackElapsedTime + "].");
            ++iLogEntryCount;

            ////
            // Restart the process if it has exited.
            try
            {
                if (WNT_Process.HasExited)
                {
                    WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Application has Exited.  NoTrackReschedule:[" + NoTrackReschedule + "].", EventLogEntryType.Information);
                    ++iLogEntryCount;

                    // Same relaunch rule as the timer tick: more than 60 counted seconds since the
                    // last restart, and rescheduling still enabled.
                    if ((NoTrackElapsedTime > NoTrackMinElapsedTime) && (NoTrackReschedule))
                    {
                        // Start reuses the StartInfo set in OnStart, so the same file, directory
                        // and arguments are passed.
                        WNT_Process.Start();
                        WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Application has been Rescheduled.", EventLogEntryType.Information);
                        ++iLogEntryCount;
                    }
                }
            }
            catch (Exception e1)
            {
                WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Could NOT Re-start the IxdeRen Application.  Error:[" + e1.Message + "].");
                ++iLogEntryCount;
            }

            WNT_EventLog.WriteEntry("NoTrackExited - Event Handler is Complete.");
            ++iLogEntryCount;
        }

        ////
        // Handle all the stuff to (Re)Start the Timer,  (Re)Subscribe to it, and initialise the Timer.
        //
        protected void RestartTimer()
        {
            // Called from OnStart. The designer-created timer, with a 60 s interval and no
            // handler, is replaced by one that runs at TimerDelayTime with OnTimedEvent attached.
            WNT_EventLog.WriteEntry("RestartTimer() - Begin Resetting Elapsed Timer - Elapsed Time:[" + NoTrackElapsedTime + "].");
            ++iLogEntryCount;

            // Zeroing here makes the 60-second and two-hour rules count from every start or
            // restart.
            NoTrackElapsedTime = 0;

            try
            {
                ////
                // Stop and Close any Existing Timer, Enable, Timing parameters must be completely redefined when restarting
                WNT_Timer.Stop();
                WNT_Timer.Enabled = false;
                WNT_Timer.Close();
                // A fresh Timer is created after this, so Elapsed has exactly one subscription
                // after every restart.
                WNT_Timer.Dispose();

                ////
                // Start up NEW Timer
                WNT_Timer = new System.Timers.Timer();
                ((System.ComponentModel.ISupportInitialize)(this.WNT_Timer)).BeginInit();
                WNT_Timer.Enabled = true;
                // 30000 ms = 30 seconds per tick.
                WNT_Timer.Interval = TimerDelayTime;					            // 1 second = 1000
                ((System.ComponentModel.ISupportInitialize)(this.WNT_Timer)).EndInit();

                ////
                // Hook up the Event Handler for the Timer and Start it.
                WNT_Timer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
                WNT_Timer.Start();
            }
            catch (Exception e1)
            {
                WNT_EventLog.WriteEntry("RestartTimer() - Could NOT Restart the Elapsed Timer.  Error:[" + e1.Message + "].");
                ++iLogEntryCount;
            }

            WNT_EventLog.WriteEntry("RestartTimer() - Reset Timer is Complete.");
            ++iLogEntryCount;
        }
    }
}
