/*
 * Runs as a Windows service that keeps a desktop application running and cycles it on a schedule.
 * OnStart derives a bin directory from the service's own folder, asks a persistent-directory
 * helper for a user name and argument, and clears two signal files. It then launches the
 * application, or runs a scheduled task when the process is 64-bit on Windows major version 6 or
 * later, and starts a 30-second timer. Each OnTimedEvent tick adds to the running time and checks
 * the user name. When needed it restarts everything in place through OnStop then OnStart, and
 * relaunches the process if it has gone. OnStop, OnTimedEvent and NoTrackExited lock the instance,
 * so they take turns with the shared process, timer, flags and log counter.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace _IxdeRen_Service
{
    /// <summary>
    /// Values match the Win32 service current-state codes that SetServiceStatus expects in
    /// dwCurrentState.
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
    /// Sequential layout keeps the field order of the native service status structure, which
    /// SetServiceStatus receives by reference.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ServiceStatus
    {
        public uint dwServiceType;
        public ServiceState dwCurrentState;
        public uint dwControlsAccepted;
        public uint dwWin32ExitCode;
        public uint dwServiceSpecificExitCode;
        public uint dwCheckPoint;
        public uint dwWaitHint;
    }

    /// <summary>
    /// Watchdog for the desktop application. It starts the application, polls every TimerDelayTime
    /// ms, and restarts it on exit, on a user-name change, on a lookup error, or once
    /// NoTrackElapsedTime passes iCycleIxdeRen seconds.
    /// </summary>
    public class PelteVo : ServiceBase
    {
        /// <summary>
        /// One instance is reused for every report; after construction only dwCurrentState and
        /// dwWaitHint change.
        /// </summary>
        private ServiceStatus serviceStatus;
        private string NoTrackUserName;
        private string NoTrackWorkingDirectoryRoot;
        private string NoTrackWorkingDirectoryService;
        private string NoTrackWorkingDirectoryBinary;
        private string NoTrackApplicationFileNameDefault;
        private string NoTrackProcessARG;
        private string NoTrackStopFileName;
        private string NoTrackExitedFileName;
        /// <summary>
        /// Seconds since the last RestartTimer, raised by TimerDelayTime / 1000 on each tick and
        /// compared against NoTrackMinElapsedTime and iCycleIxdeRen.
        /// </summary>
        private int NoTrackElapsedTime;
        private bool bNoTrackExited;
        private bool bNoTrackLogging;
        private System.IO.StreamWriter fLoggingFile;
        private string ErrorMessageText;
        private bool bFatalStartError;
        /// <summary>
        /// Running count of entries written to the event log; a tick that finds it above 2000
        /// clears the log and starts the count again.
        /// </summary>
        private int iLogEntryCount;
        private System.Diagnostics.EventLog WNT_EventLogNULL;
        private System.PlatformID oWindowsPlatform;
        private System.Version oWindowsVersion;
        private System.OperatingSystem oOperatingSystem;
        /// <summary>
        /// Fixed in the constructor; it chooses between launching the executable directly and
        /// running the scheduled task, both in OnStart and in NoTrackExited.
        /// </summary>
        private bool bAdminRightsRequired;
        private System.ComponentModel.IContainer components = null;
        private System.Diagnostics.Process WNT_Process;
        private System.Diagnostics.EventLog WNT_EventLog;
        private System.Timers.Timer WNT_Timer;
        private System.Timers.Timer WNT_ExitTimer;

        /// <summary>
        /// Reports serviceStatus to the Service Control Manager for the handle in ServiceHandle.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool SetServiceStatus(IntPtr handle, ref ServiceStatus serviceStatus);
        
        /// <summary>
        /// Tick interval in milliseconds; divided by 1000, it is also the number of seconds added
        /// to NoTrackElapsedTime per tick.
        /// </summary>
        private int TimerDelayTime = 30000;
        /// <summary>
        /// In seconds; with 30 s ticks a relaunch is first allowed on the third tick after a reset,
        /// since the second tick gives 60, which is not above 60, and the third gives 90.
        /// </summary>
        private int NoTrackMinElapsedTime = 60;
        /// <summary>
        /// Set true after each launch attempt in OnStart and cleared by OnStop; relaunches in
        /// OnTimedEvent and NoTrackExited happen only while it is true.
        /// </summary>
        private bool bNoTrackReschedule = true;
        /// <summary>
        /// Set while OnTimedEvent runs, so that its in-place restarts (OnStop, then OnStart) do not
        /// report Stopped to the Service Control Manager.
        /// </summary>
        private bool bNoTrackRestartInPlace = false;

        /// <summary>
        /// Lookup helper that returns the user name and process argument through ref parameters,
        /// and success as its bool result.
        /// </summary>
        private _WEBNoTrackNETSupport.WEBNoTrack_Persistent_Directory oPersistentDirectory = new _WEBNoTrackNETSupport.WEBNoTrack_Persistent_Directory();
        /// <summary>
        /// True means the next lookup receives the real event log; it is set back to true before
        /// each restart caused by a user-name change or error.
        /// </summary>
        private bool PersistentDirectoryTrace = true;
        /// <summary>
        /// Cycle length in seconds. With 30 s ticks, the default 7200 triggers a restart on the
        /// 241st tick after a reset (7230 &gt; 7200).
        /// </summary>
        int iCycleIxdeRen = 7200; // 7200=2Hr.   21600=6Hr.
        private string StartupMessage = "IxdeRen Desktop Application from IxdeRen Software Publishing, LLC - Version:1.2.5.3g  Build:12531290  Release Date:06/01/2019.  All Rights Reserved.";

        /// <summary>
        /// A pointer size of 8 bytes means the service runs as a 64-bit process.
        /// </summary>
        private static bool is64BitProcess = (IntPtr.Size == 8);
        
        /// <summary>
        /// Reports Stopped, prepares the event log and chooses the launch path and cycle length
        /// before the Service Control Manager calls OnStart.
        /// </summary>
        public PelteVo()
        {
            InitializeComponent();

            serviceStatus = new ServiceStatus();
            serviceStatus.dwCheckPoint = 0;
            serviceStatus.dwControlsAccepted = 0;
            serviceStatus.dwServiceSpecificExitCode = 0;
            serviceStatus.dwServiceType = 0;
            serviceStatus.dwWin32ExitCode = 0;
            serviceStatus.dwCurrentState = ServiceState.SERVICE_STOPPED;
            serviceStatus.dwWaitHint = 100000;
            SetServiceStatus(ServiceHandle, ref serviceStatus);
            AutoLog = false;
            
            //*********************************
            // Create EventLog Entry
            //*********************************
            if (!System.Diagnostics.EventLog.SourceExists("IxdeRen"))
            {
                System.Diagnostics.EventLog.CreateEventSource("IxdeRen", "IxdeRen_Activity");
            }

            WNT_EventLog.Source = "IxdeRen";
            WNT_EventLog.Log = "IxdeRen_Activity";
            // The whole IxdeRen_Activity log is emptied each time the service object is
            // constructed, so entries from earlier runs are lost.
            WNT_EventLog.Clear();

            iLogEntryCount = 0;
            WNT_EventLog.WriteEntry("Initial - IxdeRen Service has been Initialized.");
            WNT_EventLog.WriteEntry(StartupMessage);

            oWindowsPlatform = Environment.OSVersion.Platform;
            oWindowsVersion = new System.Version();
            oOperatingSystem = new System.OperatingSystem(oWindowsPlatform, oWindowsVersion);
            oWindowsVersion = Environment.OSVersion.Version;
            WNT_EventLog.WriteEntry("Windows Platform: " + oWindowsPlatform.ToString() + "  Windows Version: " + oWindowsVersion.Major.ToString() + " / " + oWindowsVersion.Minor.ToString() + " / " + oWindowsVersion.Build.ToString());
            WNT_EventLog.WriteEntry(" " + Environment.OSVersion.ToString());
            // The Build test passes for any defined build number, so the choice rests on major
            // version 6 or later in a 64-bit process; for example Major 6 in a 64-bit process
            // selects the scheduled task and the 21600-second cycle.
            if (((oWindowsVersion.Major >= 6) && (oWindowsVersion.Build >= 0)) && (is64BitProcess == true))
            {
                bAdminRightsRequired = true;
                iCycleIxdeRen = 21600; // 7200=2Hr.   21600=6Hr.
                WNT_EventLog.WriteEntry("Admin Rights Required.  IxdeRen Cycle time is now: " + iCycleIxdeRen.ToString());
            }
            else
            {
                WNT_EventLog.WriteEntry("Admin Rights NOT Required.");
            }
            iLogEntryCount = 6;
        }
        /// <summary>
        /// Called by the Service Control Manager and also, with null args, from OnTimedEvent for
        /// in-place restarts; args are not read.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            // Cleared on entry, so a start counts as fatal only if this call's own lookup fails.
            bFatalStartError = false;

            serviceStatus.dwCurrentState = ServiceState.SERVICE_START_PENDING;
            serviceStatus.dwWaitHint = 100000;
            SetServiceStatus(ServiceHandle, ref serviceStatus);

            WNT_EventLog.WriteEntry("OnStart - IxdeRen Service is Starting.");
            iLogEntryCount++;


            //***********************************************
            // Set Environment Variables for Directory Names
            //***********************************************
            NoTrackWorkingDirectoryService = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // Lowercased so the following case-sensitive patterns also match a folder named
            // Service or SERVICE.
            NoTrackWorkingDirectoryService = NoTrackWorkingDirectoryService.ToLower();
            // Example: "c:\app\service" gives root "c:\app". Only the last segment is replaced, so
            // "service" elsewhere in the path stays.
            NoTrackWorkingDirectoryRoot    = Regex.Replace(NoTrackWorkingDirectoryService, @"\\service$", "");
            // Example: "c:\app\service" gives "c:\app\bin".
            NoTrackWorkingDirectoryBinary  = Regex.Replace(NoTrackWorkingDirectoryService, "service$", "bin");
            // For example, "c:\app\bin" gives "c:\app\bin\IxdeRen.exe".
            NoTrackApplicationFileNameDefault = NoTrackWorkingDirectoryBinary + "\\IxdeRen.exe";
            //*****************************************************************
            // Set Environment Variables for IxdeRen Persistent Directory
            //*****************************************************************
            // Only the first lookup after a trace request passes the real event log. Later calls
            // pass WNT_EventLogNULL, which is never assigned here.
            bool retCode = false;
            if (PersistentDirectoryTrace == true)
            {
                // Fills NoTrackUserName and NoTrackProcessARG through ref; OnTimedEvent later
                // compares its own lookup against this NoTrackUserName.
                retCode = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref NoTrackUserName, ref NoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLog, ref iLogEntryCount);
                PersistentDirectoryTrace = false;
            }
            else
            {
                retCode = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref NoTrackUserName, ref NoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLogNULL, ref iLogEntryCount);
            }
            // A failed lookup skips the launch, but the timer still starts below, and the first
            // tick then restarts the service in place.
            if (retCode == false)
            {
                WNT_EventLog.WriteEntry("OnStart - Error Returned from GetIxdeRenPersistentDirectory:[" + ErrorMessageText + "].");
                iLogEntryCount++;
                bFatalStartError = true;
            }
            if (bFatalStartError == false)
            {
                // Example: user "bob" and argument "x" give "#bob#x#" in double quotes, so the
                // application receives one argument; the next OnStart refills NoTrackProcessARG
                // from the lookup before wrapping it again.
                NoTrackProcessARG = "\"#" + NoTrackUserName + "#" + NoTrackProcessARG + "#\"";

                //***************************************************
                // Erase IxdeRen Application STOP Pipe Signal File...
                //***************************************************
                try
                {
                    // A stop file left from an earlier stop is removed, since OnTimedEvent
                    // relaunches only while this file is absent.
                    NoTrackStopFileName = NoTrackWorkingDirectoryBinary + "\\kcwsfz.bin";
                    if (File.Exists(NoTrackStopFileName))
                    {
                        File.Delete(NoTrackStopFileName);
                        WNT_EventLog.WriteEntry("OnStart - IxdeRen Stop Signal File has been Deleted.");
                        iLogEntryCount++;
                    }
                }
                catch (IOException e) 
                {
                    WNT_EventLog.WriteEntry("OnStart - IxdeRen Could NOT Delete the STOP Signal File.  Error:[" + e.Message + "].");
                    iLogEntryCount++;
                }
                //***************************************************
                // Erase IxdeRen Application EXITED Signal File...
                //***************************************************
                try
                {
                    // A leftover exited file would make the first tick treat the application as
                    // exited.
                    NoTrackExitedFileName = NoTrackWorkingDirectoryBinary + "\\kcwsfe.bin";
                    if (File.Exists(NoTrackExitedFileName))
                    {
                        File.Delete(NoTrackExitedFileName);
                        WNT_EventLog.WriteEntry("OnStart - IxdeRen Exited Signal File has been Deleted.");
                        iLogEntryCount++;
                    }
                }
                catch (IOException e)
                {
                    // Only IOException is caught around these deletes; other exceptions from
                    // File.Delete leave OnStart.
                    WNT_EventLog.WriteEntry("OnStart - IxdeRen Could NOT Delete the EXITED Signal File.  Error:[" + e.Message + "].");
                    iLogEntryCount++;
                }
                //**********************************
                // Write Directory Value Variables
                //**********************************
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackWorkingDirectoryRoot .....:[" + NoTrackWorkingDirectoryRoot + "].");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackWorkingDirectoryService ..:[" + NoTrackWorkingDirectoryService + "].");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackWorkingDirectoryBinary ...:[" + NoTrackWorkingDirectoryBinary + "].");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackApplicationFileNameDefault:[" + NoTrackApplicationFileNameDefault + "]. (IxdeRen executable)");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackProcessARG ...............:[" + NoTrackProcessARG + "]. (Presistent ARG[1])");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackStopFileName .............:[" + NoTrackStopFileName + "].");
                WNT_EventLog.WriteEntry("OnStart - Directory Variable - NoTrackExitedFileName ...........:[" + NoTrackExitedFileName + "].");
                // Counts the seven entries written just above.
                iLogEntryCount += 7;

                //*******************************************
                // Start IxdeRen Windows Desktop App ...
                //*******************************************
                try
                {
                    if (bAdminRightsRequired == false)
                    {
                        // The Exited handler is added on each direct launch and removed in OnStop,
                        // so in-place restarts do not pile up handlers.
                        WNT_Process.EnableRaisingEvents = true;
                        WNT_Process.Exited += new EventHandler(this.NoTrackExited);
                        WNT_Process.StartInfo.FileName = NoTrackApplicationFileNameDefault;
                        WNT_Process.StartInfo.WorkingDirectory = NoTrackWorkingDirectoryBinary;
                        WNT_Process.StartInfo.Arguments = NoTrackProcessARG;
                        WNT_Process.StartInfo.CreateNoWindow = true;
                        WNT_Process.StartInfo.UseShellExecute = false;
                        WNT_Process.StartInfo.ErrorDialog = false;
                        WNT_Process.StartInfo.RedirectStandardError = true;
                        WNT_Process.StartInfo.RedirectStandardInput = true;
                        WNT_Process.StartInfo.RedirectStandardOutput = true;
                        WNT_Process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        // WNT_Process keeps this StartInfo, and later calls to Start in
                        // OnTimedEvent and NoTrackExited launch the same executable with the same
                        // argument.
                        WNT_Process.Start();
                        bNoTrackReschedule = true;
                        WNT_EventLog.WriteEntry("OnStart - WEB-No-Track Application has Started.");
                        iLogEntryCount++;
                    }
                    else  // bAdminRightsRequired
                    {
                        // This path starts the scheduled task named IxdeRen, so WNT_Process
                        // tracks SchTasks.exe, not the application itself.
                        WNT_Process.StartInfo.FileName = "SchTasks.exe";
                        WNT_Process.StartInfo.Arguments = " /Run /TN IxdeRen";
                        WNT_Process.StartInfo.UseShellExecute = false;
                        WNT_Process.StartInfo.CreateNoWindow = true;
                        WNT_Process.Start();
                        // Reschedule is enabled on both paths; a launch that throws skips it and
                        // leaves the flag as it was.
                        bNoTrackReschedule = true;
                        WNT_EventLog.WriteEntry("OnStart - WEB-No-Track Scheduled Job has Started.");
                        iLogEntryCount++;
                    }
                }
                catch (Exception e)
                {
                    WNT_EventLog.WriteEntry("OnStart - IxdeRen Could NOT Start the IxdeRen Application.  Error:[" + e.Message + "].");
                    iLogEntryCount++;
                }
            } //**** bFatalError ****
            //*********************************************
            // Start Timer
            //*********************************************
            RestartTimer();

            // Running is reported even after a fatal lookup, so the service stays up while the
            // timer retries the start.
            if (bFatalStartError == false)
            {
                WNT_EventLog.WriteEntry("OnStart - IxdeRen Application has Started.");
            }
            else
            {
                WNT_EventLog.WriteEntry("OnStart - IxdeRen Application was NOT Started.");
            }
            iLogEntryCount++;
            serviceStatus.dwCurrentState = ServiceState.SERVICE_RUNNING;
            SetServiceStatus(ServiceHandle, ref serviceStatus);
        }
        /// <summary>
        /// Also called from OnTimedEvent before OnStart for in-place restarts. It asks the
        /// application to quit by creating the stop file, then waits for the file to be deleted.
        /// Synchronized with OnTimedEvent and NoTrackExited, so a stop waits for a running tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected override void OnStop()
        {
            serviceStatus.dwCurrentState = ServiceState.SERVICE_STOP_PENDING;
            serviceStatus.dwWaitHint = 200000;
            SetServiceStatus(ServiceHandle, ref serviceStatus);
            //********************************************
            // Stop Timer
            //********************************************
            WNT_Process.Exited -= new EventHandler(this.NoTrackExited);
            // When called from OnTimedEvent this stops the timer whose tick is running; OnStart
            // then builds a new timer in RestartTimer.
            WNT_Timer.Stop();
            // Cleared early so NoTrackExited, which may be waiting for the lock, does not relaunch
            // the application once this method returns.
            bNoTrackReschedule = false;
            WNT_EventLog.WriteEntry("OnStop - IxdeRen Service has Unsubscribed to Events and Stopped the Timer.");
            iLogEntryCount++;

            WNT_EventLog.WriteEntry("OnStop - IxdeRen Service is Stopping.");
            WNT_EventLog.WriteEntry("OnStop - Signal File is:[" + NoTrackStopFileName + "].");
            iLogEntryCount+=2;
            // After a fatal start the signal-file names may never have been set, so the handshake
            // is skipped.
            if (bFatalStartError == false)
            {
                //***************************************************
                // Create IxdeRen Application STOP Pipe Signal File...
                //***************************************************
                try 
                {
                    // File.Create returns an open stream; closing it at once releases the file so
                    // the application can delete it.
                    System.IO.File.Create(NoTrackStopFileName).Close();
                }
                catch (System.Exception e)
                {
                    WNT_EventLog.WriteEntry("OnStop - IxdeRen Could NOT Create the IxdeRen Application Exit Signal File.  Error:[" + e.Message + "].");
                    iLogEntryCount++;
                }
                
                //***********************************
                // Wait for IxdeRen Application ...
                //***********************************
                bool bIxdeRenApplicationExit = false;
                int iIxdeRenAppCount = 0;
                // Polls every 500 ms. The count climbs from 0 to 36 over 36 sleeps, about 18 s,
                // and at 36 (> 35) the wait ends and the service deletes the file itself.
                do
                {
                    if (System.IO.File.Exists(NoTrackStopFileName) == false)
                    {
                        bIxdeRenApplicationExit = true;
                        WNT_EventLog.WriteEntry("OnStop - Signal File was found to be Deleted - IxdeRenAppCount:[" + iIxdeRenAppCount.ToString() + "].  IxdeRenAppExited:[" + bIxdeRenApplicationExit.ToString() + "]");
                        iLogEntryCount++;
                    }
                    else
                    {
                        WNT_EventLog.WriteEntry("OnStop - Waiting for Signal File to be Deleted - IxdeRenAppCount:[" + iIxdeRenAppCount.ToString() + "].  IxdeRenAppExited:[" + bIxdeRenApplicationExit.ToString() + "]");
                        iLogEntryCount++;
                        if (iIxdeRenAppCount > 35)
                        {
                            bIxdeRenApplicationExit = true;
                            File.Delete(NoTrackStopFileName);
                            WNT_EventLog.WriteEntry("OnStop - IxdeRen Stop has Timed Out - Signal File has been Deleted - IxdeRenAppCount:[" + iIxdeRenAppCount.ToString() + "].  IxdeRenAppExited:[" + bIxdeRenApplicationExit.ToString() + "]");
                            iLogEntryCount++;
                        }
                        else
                        {
                            iIxdeRenAppCount++;
                            System.Threading.Thread.Sleep(500);
                            WNT_EventLog.WriteEntry("OnStop - Waiting for IxdeRen to exit (After Delay) - IxdeRenAppCount:[" + iIxdeRenAppCount.ToString() + "].  IxdeRenAppExited:[" + bIxdeRenApplicationExit.ToString() + "]");
                            iLogEntryCount++;
                        }
                    }
                } while (bIxdeRenApplicationExit == false);

                WNT_EventLog.WriteEntry("OnStop - End of IxdeRen Exit Waiting Loop - IxdeRenAppCount:[" + iIxdeRenAppCount.ToString() + "].  IxdeRenAppExited:[" + bIxdeRenApplicationExit.ToString() + "]");
                iLogEntryCount++;
                //***************************************************
                // Erase IxdeRen Application EXITED Signal File...
                //***************************************************
                if (System.IO.File.Exists(NoTrackExitedFileName))
                {
                    System.IO.File.Delete(NoTrackExitedFileName);
                    WNT_EventLog.WriteEntry("OnStop - IxdeRen Exited Signal File has been Deleted.");
                    iLogEntryCount++;
                }
            } //**** bFatalError ****
            WNT_EventLog.WriteEntry("OnStop - IxdeRen Service has Stopped.  bNoTrackReschedule:[" + bNoTrackReschedule.ToString() + "].");
            iLogEntryCount++;

            // Cleared again because OnStop can run while a tick or exit handler sets it.
            bNoTrackReschedule = false;

            // During in-place restarts from OnTimedEvent, Stopped is not reported and OnStart then
            // reports Running.
            if (bNoTrackRestartInPlace == false)
            {
                serviceStatus.dwCurrentState = ServiceState.SERVICE_STOPPED;
                SetServiceStatus(ServiceHandle, ref serviceStatus);
            }
        }
        /// <summary>
        /// Raised on a thread-pool thread every TimerDelayTime ms while the instance is locked. In
        /// order, it may clear the log, adds to the running time, decides on a full in-place
        /// restart, then checks whether the application has exited and relaunches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnTimedEvent(object source, System.Timers.ElapsedEventArgs EventArguments)
        {
            // Held for the whole tick, so each OnStop called below skips reporting Stopped.
            bNoTrackRestartInPlace = true;
            //**********************************
            // Clear the EventLog Entry ...
            //**********************************
            if (iLogEntryCount > 2000)
            {
                WNT_EventLog.Clear();
                WNT_EventLog.WriteEntry("OnTimedEvent - Clearing Event Log File.  Application Running Time is:[" + NoTrackElapsedTime.ToString() + "].  iLogEntryCount:[" + iLogEntryCount.ToString() + "].");
                WNT_EventLog.WriteEntry(StartupMessage);

                iLogEntryCount = 3;
            }

            //*******************************************
            // Check if Time to ReScehdule IxdeRen ...
            //*******************************************
            NoTrackElapsedTime += TimerDelayTime / 1000;
            // Example: a 30000 ms interval adds 30 each tick, so the fourth tick after a reset
            // logs 120.
            WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Application Running Time is:[" + NoTrackElapsedTime.ToString() + "].  iLogEntryCount:[" + iLogEntryCount.ToString() + "].");
            iLogEntryCount++;

            //**************************************
            // If OnStart() had a FATAL Error ...
            //**************************************
            if (bFatalStartError == true)
            {
                // OnStart repeats the lookup, so this retries the start on every tick until a
                // lookup succeeds.
                WNT_EventLog.WriteEntry("OnTimedEvent - Because of onStart() Error - Will Stop and Restart this Service.");
                iLogEntryCount++;
                OnStop();
                OnStart(null);
            }
            else
            {
                //*********************************************************************************
                // If Application DataWareHouse Path Changed - Stop IxdeRen, then restart ...
                //*********************************************************************************
                string locNoTrackUserName = null;
                // Local copies keep the current NoTrackUserName for the comparison below; the
                // restart's own OnStart does a fresh lookup.
                string locNoTrackProcessARG = null;
                bool retCode = false;
                if (PersistentDirectoryTrace == true)
                {
                    retCode = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref locNoTrackUserName, ref locNoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLog, ref iLogEntryCount);
                    PersistentDirectoryTrace = false;
                }
                else
                {
                    retCode = oPersistentDirectory.GetWEBNoTrackPersistentDirectory(ref locNoTrackUserName, ref locNoTrackProcessARG, ref ErrorMessageText, bNoTrackLogging, ref fLoggingFile, ref WNT_EventLogNULL, ref iLogEntryCount);
                }
                if (retCode == false)
                {
                    WNT_EventLog.WriteEntry("OnTimedEvent - Error Returned from GetIxdeRenPersistentDirectory:[" + ErrorMessageText + "].");
                    WNT_EventLog.WriteEntry("OnTimedEvent - Because of UserName ERROR - Will Stop and Restart this Service.");
                    iLogEntryCount += 2;
                    // Set after OnStop, whose stop-file handshake must still end the running
                    // application.
                    OnStop();
                    bFatalStartError = true;
                    NoTrackElapsedTime = 0;
                    // The lookup in the restart that follows writes to the real event log.
                    PersistentDirectoryTrace = true;
                    OnStart(null);

                }
                else if (NoTrackUserName != locNoTrackUserName)
                {
                    // The string comparison is by value and case-sensitive, and a null on one side
                    // only also counts as a change.
                    WNT_EventLog.WriteEntry("OnTimedEvent - Because of UserName Change - Will Stop and Restart this Service.");
                    iLogEntryCount++;
                    OnStop();
                    NoTrackElapsedTime = 0;
                    PersistentDirectoryTrace = true;
                    OnStart(null);
                }
                //
                // Check if time for Reschedule = 2Hr/6Hr...
                else if (NoTrackElapsedTime > iCycleIxdeRen)
                {
                    // OnStart resets the running time through RestartTimer, so the next cycle
                    // counts from zero.
                    WNT_EventLog.WriteEntry("OnTimedEvent - Because of Application running 2 OR 6 hours - Will Stop and Restart this Service.");
                    iLogEntryCount++;
                    OnStop();
                    OnStart(null);
                }
            } //**** bFatalError ****
            //
            //***********************************
            // Check if WEBNoTrck App has Exited
            //***********************************
            bNoTrackExited = true;
                // The application creates this file to signal that it ended on its own.
                if (File.Exists(NoTrackExitedFileName) == true)
                {
                    WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Exited Signal File has been Found.");
                    iLogEntryCount++;
                    bNoTrackExited = true;
                    //*******************************************************************
                    // Sleep for 15 Sec. ensureing Process/DBwrites have all completed...
                    //*******************************************************************
                    System.Threading.Thread.Sleep(15000);
                    //***************************************************
                    // Erase IxdeRen Application EXITED Signal File...
                    //***************************************************
                    try 
                    {
                        File.Delete(NoTrackExitedFileName);
                        WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Exited Signal File has been Deleted.");
                        iLogEntryCount++;
                    }
                    catch (IOException e)
                    {
                        WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Could NOT Delete the EXITED Signal File.  Error:[" + e.Message + "].");
                        iLogEntryCount++;
                    }
                }
                else
                {
                    bNoTrackExited = false;
                    // The process name match is on "ixderen", the file name without ".exe". Case
                    // does not matter on Windows.
                    if (Process.GetProcessesByName("ixderen").Length == 0)
                    {
                        WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Process is NOT Running.");
                        iLogEntryCount++;
                        bNoTrackExited = true;
                    }
                    else
                    {
                        WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Process is STILL Running.");
                        iLogEntryCount++;
                        bNoTrackExited = false;
                    }
                }
            //****************
            // Re-start App
            //****************
            try
            {
                // The exit check also runs after an in-place restart in this same tick.
                if (bNoTrackExited == true)
                {
                    WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Application has Exited.  Elapsed Time:[" + NoTrackElapsedTime.ToString() + "].", EventLogEntryType.Information);
                    iLogEntryCount++;
                    //**********************************************
                    // ReStart the IxdeRen Windows Desktop App ...
                    //**********************************************
                    if (bNoTrackReschedule == true)
                    {
                        // Right after an in-place restart the running time is 0, so this tick
                        // cannot launch a second copy; the stop file must also be absent, meaning
                        // no stop handshake is pending.
                        if ((System.IO.File.Exists(NoTrackStopFileName) == false) && (NoTrackElapsedTime > NoTrackMinElapsedTime))
                        {
                            // Reuses the last StartInfo, which is the executable on the direct
                            // path or SchTasks on the scheduled-task path.
                            WNT_Process.Start();
                            WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Application has been Rescheduled.", EventLogEntryType.Information);
                            iLogEntryCount++;
                        }
                    }//*** Reschedule ***
                }  //*** Exited ***
            }
            catch (Exception e)
            {
                WNT_EventLog.WriteEntry("OnTimedEvent - IxdeRen Could NOT Restart the IxdeRen Application.  Error:[" + e.Message + "].");
                iLogEntryCount++;
            }
            // Cleared so a later stop from the Service Control Manager reports Stopped.
            bNoTrackRestartInPlace = false;
        }

        /// <summary>
        /// Raised by Process.Exited on a thread-pool thread. It waits for a running OnTimedEvent,
        /// which may have relaunched the application already.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void NoTrackExited(System.Object sender, EventArgs e)
        {
            // Returns without action if the process is still running when the handler gets the
            // lock.
            if (WNT_Process.HasExited == false)
            {
                return;
            }
            bNoTrackExited = WNT_Process.HasExited;

            // On this path WNT_Process is the SchTasks launcher, so its exit only means the task
            // was started; the exited signal file alone shows that the application ended.
            if (bAdminRightsRequired == true)
            {
                WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen JOB has Completed.  Exit time:[" + WNT_Process.ExitTime.ToLongDateString() + "].  Exit Code:[" + WNT_Process.ExitCode.ToString() + "].  Elapsed Time:[" + NoTrackElapsedTime.ToString() + "].");
                iLogEntryCount++;
                if (File.Exists(NoTrackExitedFileName) == true)
                {
                    WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Exited Signal File has been Found.");
                    iLogEntryCount++;
                    bNoTrackExited = true;
                }
                else
                {
                    bNoTrackExited = false;
                }
            }
            else
            {
                WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Application has Exited.  Exit time:[" + WNT_Process.ExitTime.ToLongDateString() + "].  Exit Code:[" + WNT_Process.ExitCode.ToString() + "].  Elapsed Time:[" + NoTrackElapsedTime.ToString() + "].");
                iLogEntryCount++;
            }
            //****************
            // Re-start App
            //****************
            try
            {
                if (bNoTrackExited == true)
                {
                    WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Application has Exited.  bNoTrackReschedule:[" + bNoTrackReschedule.ToString() + "].", EventLogEntryType.Information);
                    iLogEntryCount++;
                    if (bNoTrackReschedule == true)
                    {
                        // Uses the same minimum-time rule as OnTimedEvent but does not check the
                        // stop file; OnStop has already cleared bNoTrackReschedule by the time
                        // this can run.
                        if (NoTrackElapsedTime > NoTrackMinElapsedTime)
                        {
                            WNT_Process.Start();
                            WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Application has been Rescheduled.", EventLogEntryType.Information);
                            iLogEntryCount++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WNT_EventLog.WriteEntry("NoTrackExited - IxdeRen Could NOT Re-start the IxdeRen Application.  Error:[" + ex.Message + "].");
                iLogEntryCount++;
            }
            WNT_EventLog.WriteEntry("NoTrackExited - Event Handler is Complete.");
            iLogEntryCount++;
        }

        /// <summary>
        /// Resets the running time to 0 and replaces the timer with a new one firing OnTimedEvent
        /// every TimerDelayTime ms. If any step throws, the error is logged and the service may be
        /// left without a working timer.
        /// </summary>
        protected void RestartTimer()
        {
            WNT_EventLog.WriteEntry("RestartTimer() - Begin Resetting Elapsed Timer - Elapsed Time:[" + NoTrackElapsedTime.ToString() + "].");
            iLogEntryCount++;
            NoTrackElapsedTime = 0;
            try
            {
                WNT_Timer.Stop();
                WNT_Timer.Enabled = false;
                WNT_Timer.Close();
                WNT_Timer.Dispose();
                // A fresh timer is needed because the old one has just been closed and disposed.
                WNT_Timer = new System.Timers.Timer();
                ((System.ComponentModel.ISupportInitialize)(WNT_Timer)).BeginInit();
                // Setting Enabled between BeginInit and EndInit defers the start until EndInit;
                // the Elapsed handler is attached right afterwards.
                WNT_Timer.Enabled = true;
                WNT_Timer.Interval = TimerDelayTime;
                ((System.ComponentModel.ISupportInitialize)(WNT_Timer)).EndInit();
                WNT_Timer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
                WNT_Timer.Start();
            }
            catch (Exception e)
            {
                WNT_EventLog.WriteEntry("RestartTimer() - Could NOT Restart the Elapsed Timer.  Error:[" + e.Message + "].");
                iLogEntryCount++;
            }
            WNT_EventLog.WriteEntry("RestartTimer() - Reset Timer is Complete.");
            iLogEntryCount++;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the process, event log and timers that the constructor uses right after this
        /// call. The 60000 ms interval set here lasts only until RestartTimer replaces the timer,
        /// and this first timer has no Elapsed handler.
        /// </summary>
        private void InitializeComponent()
        {
            WNT_Process = new System.Diagnostics.Process();
            WNT_EventLog = new System.Diagnostics.EventLog();
            WNT_Timer = new System.Timers.Timer();
            WNT_ExitTimer = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(WNT_EventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(WNT_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(WNT_ExitTimer)).BeginInit();
            //
            // WNT_Process
            //
            WNT_Process.StartInfo.Domain = "";
            WNT_Process.StartInfo.LoadUserProfile = false;
            WNT_Process.StartInfo.Password = null;
            WNT_Process.StartInfo.StandardErrorEncoding = null;
            WNT_Process.StartInfo.StandardOutputEncoding = null;
            WNT_Process.StartInfo.UserName = "";
            //
            // WNT_Timer
            //
            WNT_Timer.Enabled = true;
            WNT_Timer.Interval = 60000D;
            //
            // WNT_ExitTimer
            //
            WNT_ExitTimer.Enabled = true;
            WNT_ExitTimer.Interval = 1000D;
            //
            // PelteVo
            //
            ServiceName = "PelteVo";
            ((System.ComponentModel.ISupportInitialize)(WNT_EventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(WNT_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(WNT_ExitTimer)).EndInit();
        }
    }
}
