/*
 * Drives the two IxdeRen service versions inside the test process: InstalledService installs a
 * version with make, loads its executable and calls the private OnStart, OnTimedEvent and OnStop
 * by reflection, while tests set private counters to force timer paths. Each test then checks
 * which application processes run and what the IxdeRen_Activity log holds, and most end with Stop
 * so no application outlives them.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

namespace WEBNoTrack.Tests
{
    /// <summary>
    /// One installed service version (v1.2.5.3g or v1.0.5.3), driven through its own OnStart,
    /// OnTimedEvent and OnStop. Each version is laid out once per run by make install, under a fixed
    /// lower-case root without "service" in it, and loaded from there: the service computes its
    /// folders from where it was loaded. Each has its own stand-in folder, where v1.2.5.3g's task
    /// IxdeRen points at its application.
    /// </summary>
    class InstalledService
    {
        const string Root = "/tmp/wnt-test-ixderen";
        /// <summary>
        /// Shared by all tests in the run, so each version is built and loaded at most once; later
        /// instances reuse the assembly and skip the delete and rebuild.
        /// </summary>
        static readonly Dictionary<string, Assembly> loaded = new Dictionary<string, Assembly>();

        public readonly object Service;
        public readonly string Bin;

        public InstalledService(Sandbox box, string version)
        {
            // Set on every construction, also when the assembly is reused, so each instance points
            // at its own version's folder.
            box.Set("WINDOWS_STANDIN_DIR", Root + "/standin" + version);
            if (!loaded.ContainsKey(version))
            {
                if (Directory.Exists(Root + "/" + version)) Directory.Delete(Root + "/" + version, true);
                Sandbox.Run("make", "-s -C " + Repo.Root + " install SERVICE=" + version + " ROOT=" + Root + "/" + version);
                loaded[version] = Assembly.LoadFrom(Root + "/" + version + "/service/IxdeRenService_" + version + ".exe");
            }
            // A fresh service object per instance, created from the shared assembly.
            Service = loaded[version].CreateInstance("_IxdeRen_Service.PelteVo");
            Bin = Root + "/" + version + "/bin";
        }

        /// <summary>Installed, started with user alice, and its application seen running.</summary>
        public static InstalledService Started(Sandbox box, string version)
        {
            // Alice's data folder gives OnStart a user name and directory to find.
            box.DataFolder("alice");
            var service = new InstalledService(box, version);
            service.Start();
            Assert.True(IxdeRen.WaitForCount(1));
            return service;
        }

        // The 30 s timer is stopped after each call: the tests tick by hand.
        public void Start() { Private.Call(Service, "OnStart", (object)new string[0]); StopTimer(); }
        public void Tick() { Private.Call(Service, "OnTimedEvent", null, null); StopTimer(); }
        public void Stop() { Private.Call(Service, "OnStop"); }
        /// <summary>
        /// WNT_Timer is a System.Timers.Timer, which fires on a thread-pool thread, so if left
        /// running it could tick alongside a hand-made tick.
        /// </summary>
        void StopTimer() { Private.Get<System.Timers.Timer>(Service, "WNT_Timer").Stop(); }

        public string[] Log()
        {
            // Entries come oldest first, so index 0 is the first line written after a log clear.
            return new EventLog("IxdeRen_Activity").Entries.Cast<EventLogEntry>().Select(e => e.Message).ToArray();
        }

        /// <summary>
        /// Also matches earlier messages, so a line logged in a previous step of the same test
        /// still counts.
        /// </summary>
        public bool Logged(string text) { return Log().Any(line => line.Contains(text)); }
    }

    public class IxdeRenServiceTests
    {
        [Theory, InlineData("v1.2.5.3g"), InlineData("v1.0.5.3")]
        public void Start_ClearsStaleStopFile_LaunchesApplication_StopAsksItToExit(string version)
        {
            using (var box = new Sandbox())
            {
                string data = box.DataFolder("alice");
                var service = new InstalledService(box, version);
                // A stale stop file is written before Start; the single process still running
                // after 500 ms, and the file being gone after Stop, show that it did not end the
                // new application.
                File.WriteAllText(service.Bin + "/kcwsfz.bin", "");

                service.Start();

                Assert.True(IxdeRen.WaitForCount(1));
                Thread.Sleep(500);
                Assert.Single(IxdeRen.Running());
                Assert.True(service.Logged("NoTrackProcessARG ...............:[\"#alice#" + data + "#\"]"));
                Process launched = Private.Get<Process>(service.Service, "WNT_Process");
                if (version == "v1.2.5.3g")
                {
                    Assert.Equal("SchTasks.exe", launched.StartInfo.FileName);
                }
                else
                {
                    Assert.Equal("\"#alice#" + data + "#\"", launched.StartInfo.Arguments);
                    Assert.Contains("#alice#" + data + "#", IxdeRen.CommandLine(IxdeRen.Running()[0]));
                }
                // Stopping the timer keeps its Interval, so the 30000 ms the service set is still
                // readable.
                Assert.Equal(30000, Private.Get<System.Timers.Timer>(service.Service, "WNT_Timer").Interval);

                service.Stop();

                Assert.True(IxdeRen.WaitForCount(0));
                Assert.False(File.Exists(service.Bin + "/kcwsfz.bin"));
                if (version == "v1.2.5.3g") Assert.False(File.Exists(service.Bin + "/kcwsfe.bin"));
            }
        }

        [Theory, InlineData("v1.2.5.3g"), InlineData("v1.0.5.3")]
        public void LookupFailure_LaunchesNothing_NextTickStopsAndStartsAgain_OneFailingOnATickStopsTheApplication(string version)
        {
            using (var box = new Sandbox())
            {
                box.DataFolder("alice");
                // Unsetting the user name after the folder is made makes OnStart's lookup fail, so
                // nothing is launched.
                box.Set("WEBNoTrack_UserName", null);
                var service = new InstalledService(box, version);

                service.Start();

                // A fixed wait, because there is no process to wait for.
                Thread.Sleep(1000);
                Assert.Empty(IxdeRen.Running());
                Assert.True(service.Logged("OnStart - Error Returned from GetIxdeRenPersistentDirectory:[Environment Variable WEBNoTrack_UserName is not set]"));

                box.Set("WEBNoTrack_UserName", "alice");
                service.Tick();

                Assert.True(service.Logged("Because of onStart() Error - Will Stop and Restart this Service."));
                Assert.True(IxdeRen.WaitForCount(1));

                // A failing lookup on a later tick, while the application runs, stops the
                // application.
                box.Set("WEBNoTrack_UserName", null);
                service.Tick();
                Assert.True(service.Logged("Because of UserName ERROR - Will Stop and Restart this Service."));
                Assert.True(IxdeRen.WaitForCount(0));

                box.Set("WEBNoTrack_UserName", "alice");
                service.Tick();
                Assert.True(IxdeRen.WaitForCount(1));
                Thread.Sleep(500);
                Assert.Single(IxdeRen.Running());
                service.Stop();
            }
        }

        [Theory, InlineData("v1.2.5.3g"), InlineData("v1.0.5.3")]
        public void Tick_RestartsApplicationGoneOnlyAfterMoreThan60CountedSeconds(string version)
        {
            using (var box = new Sandbox())
            {
                var service = InstalledService.Started(box, version);
                IxdeRen.KillAll();
                Thread.Sleep(500);

                // The test expects a tick from 30 to leave the application gone and the next tick
                // to bring it back, so a restart needs more than 60 counted seconds.
                Private.Set(service.Service, "NoTrackElapsedTime", 30);
                service.Tick();
                Thread.Sleep(1000);
                Assert.Empty(IxdeRen.Running());

                service.Tick();
                Assert.True(IxdeRen.WaitForCount(1));
                service.Stop();
            }
        }

        [Theory, InlineData("v1.2.5.3g"), InlineData("v1.0.5.3")]
        public void Tick_UserChangeAndCycleTimeRestart_AndLogClearedPast2000Entries(string version)
        {
            using (var box = new Sandbox())
            {
                var service = InstalledService.Started(box, version);
                // Kept so the restart can be told apart from the same process still running.
                int first = IxdeRen.Running()[0].Id;

                box.Set("WEBNoTrack_UserName", "bob");
                service.Tick();
                Assert.True(service.Logged("Because of UserName Change - Will Stop and Restart this Service."));
                Assert.True(Wait.Until(() => IxdeRen.Running().Length == 1 && IxdeRen.Running()[0].Id != first, 10000));
                Assert.Equal("bob", Private.Get<string>(service.Service, "NoTrackUserName"));
                int second = IxdeRen.Running()[0].Id;

                int cycle = version == "v1.2.5.3g" ? Private.Get<int>(service.Service, "iCycleIxdeRen") : 7200;
                Private.Set(service.Service, "NoTrackElapsedTime", cycle);
                service.Tick();
                Assert.True(service.Logged("hours - Will Stop and Restart this Service."));
                Assert.Equal(0, Private.Get<int>(service.Service, "NoTrackElapsedTime"));
                Assert.True(Wait.Until(() => IxdeRen.Running().Length == 1 && IxdeRen.Running()[0].Id != second, 10000));

                // 2001 is past the 2000-entry limit, so the tick clears the log first and leaves
                // only the clearing line and a few lines after it.
                Private.Set(service.Service, "iLogEntryCount", 2001);
                service.Tick();
                string[] log = service.Log();
                Assert.StartsWith("OnTimedEvent - Clearing Event Log File.", log[0]);
                Assert.True(log.Length < 10);
                service.Stop();
            }
        }

        [Fact]
        public void Tick_V1253gSeesExitedFile_DeletesIt_AndRelaunches()
        {
            using (var box = new Sandbox())
            {
                var service = InstalledService.Started(box, "v1.2.5.3g");
                // The application leaves on its own: it takes the stop file, writes kcwsfe.bin, exits.
                File.WriteAllText(service.Bin + "/kcwsfz.bin", "");
                Assert.True(IxdeRen.WaitForCount(0));
                Assert.True(File.Exists(service.Bin + "/kcwsfe.bin"));

                Private.Set(service.Service, "NoTrackElapsedTime", 60);
                service.Tick();

                // This line shows the relaunch came from the exited-file check, which removes
                // kcwsfe.bin first.
                Assert.True(service.Logged("OnTimedEvent - IxdeRen Exited Signal File has been Deleted."));
                Assert.False(File.Exists(service.Bin + "/kcwsfe.bin"));
                Assert.True(IxdeRen.WaitForCount(1));
                service.Stop();
            }
        }

        [Theory, InlineData("v1.2.5.3g"), InlineData("v1.0.5.3")]
        public void Stop_GivesUpAfter36Waits_AndDeletesTheStopFileItself(string version)
        {
            using (var box = new Sandbox())
            {
                var service = InstalledService.Started(box, version);
                // With no application left to take the stop file, OnStop keeps waiting until it
                // gives up.
                IxdeRen.KillAll();

                service.Stop();

                Assert.True(service.Logged("OnStop - IxdeRen Stop has Timed Out - Signal File has been Deleted - IxdeRenAppCount:[36]."));
                Assert.False(File.Exists(service.Bin + "/kcwsfz.bin"));
            }
        }
    }
}
