/*
 * Checks the lookup that resolves the WEBNoTrack user name and data folder from the two
 * WEBNoTrack_* environment variables a Sandbox sets. Lookup wraps the call so each test passes
 * only what changes, and it turns tracing on only when a writer is given. The tests cover a
 * successful lookup that writes to the event log and a trace file, a missing variable, and a
 * directory that does not exist.
 */
using System.Diagnostics;
using System.IO;
using _WEBNoTrackNETSupport;
using Xunit;

namespace WEBNoTrack.Tests
{
    /// <summary>The lookup every part makes first, called the way its callers call it.</summary>
    public class PersistentDirectoryTests
    {
        /// <summary>
        /// The trace flag is simply whether a writer was passed. Failure tests pass a null log and
        /// no writer.
        /// </summary>
        static bool Lookup(ref string user, ref string directory, ref string error, EventLog log, ref int count, StreamWriter file = null)
        {
            return new WEBNoTrack_Persistent_Directory().GetWEBNoTrackPersistentDirectory(ref user, ref directory, ref error, file != null, ref file, ref log, ref count);
        }

        [Fact]
        public void Found_ReturnsUserAndDirectory_AndCountsEachTraceEntry()
        {
            using (var box = new Sandbox())
            {
                string data = box.DataFolder("bob");
                if (!EventLog.SourceExists("WNTTest")) EventLog.CreateEventSource("WNTTest", "WNTTest_Log");
                var log = new EventLog("WNTTest_Log") { Source = "WNTTest" };
                // Clearing the log first means Entries.Count is exactly what this one lookup
                // wrote.
                log.Clear();
                string user = null, directory = null, error = null;
                // Starting at 5 proves the lookup adds to count instead of resetting it. For
                // example, with 3 entries written, count must end at 8.
                int count = 5;
                // The writer is disposed before the file is read back, so its buffered lines are
                // flushed.
                using (var file = new StreamWriter(Path.Combine(box.Root, "trace.txt")))
                {
                    Assert.True(Lookup(ref user, ref directory, ref error, log, ref count, file));
                }
                Assert.Equal("bob", user);
                Assert.Equal(data, directory);
                int written = log.Entries.Count;
                Assert.True(written > 0);
                // Each trace entry adds one to count and writes one event-log entry and one
                // trace-file line.
                Assert.Equal(5 + written, count);
                Assert.Equal(written, File.ReadAllLines(Path.Combine(box.Root, "trace.txt")).Length);
            }
        }

        [Fact]
        public void MissingVariable_ReturnsFalseNamingIt_AndLeavesTheValues()
        {
            using (var box = new Sandbox())
            {
                box.DataFolder();
                // On .NET, setting a variable to an empty string removes it, just as the null does
                // further down.
                box.Set("WEBNoTrack_UserName", "");
                string user = "before", directory = "before", error = null;
                int count = 0;
                Assert.False(Lookup(ref user, ref directory, ref error, null, ref count));
                Assert.Contains("WEBNoTrack_UserName", error);
                // The ref values are left as they were when the lookup fails.
                Assert.Equal("before", user);
                Assert.Equal(0, count);

                box.Set("WEBNoTrack_UserName", "bob");
                box.Set("WEBNoTrack_Directory", null);
                Assert.False(Lookup(ref user, ref directory, ref error, null, ref count));
                Assert.Contains("WEBNoTrack_Directory", error);
            }
        }

        [Fact]
        public void DirectoryMissing_ReturnsFalseNamingIt()
        {
            using (var box = new Sandbox())
            {
                box.DataFolder();
                // This path under Root is never created.
                string missing = Path.Combine(box.Root, "nowhere");
                box.Set("WEBNoTrack_Directory", missing);
                string user = null, directory = null, error = null;
                int count = 0;
                Assert.False(Lookup(ref user, ref directory, ref error, null, ref count));
                Assert.Contains(missing, error);
                Assert.Null(directory);
            }
        }
    }
}
