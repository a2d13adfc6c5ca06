using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WEBNoTrack.Tests
{
    /// <summary>
    /// Reflection on the parts' private members, which is how the tests press their buttons and
    /// read their controls.
    /// </summary>
    static class Private
    {
        static FieldInfo Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Get<T>(object target, string name) { return (T)Field(target, name).GetValue(target); }

        public static void Set(object target, string name, object value) { Field(target, name).SetValue(target, value); }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Presses a GUI's User Guide item as it runs from its own folder (where the build puts the
        /// guide) and returns what the desktop's opener was handed.
        /// </summary>
        public static string OpenUserGuide(Sandbox box, object form, string handler)
        {
            string opened = box.FakeOpener();
            string folder = Path.GetDirectoryName(form.GetType().Assembly.Location);
            Set(form, "NoTrackUserGuideDirectory", folder);
            Set(form, "NoTrackUserGuide", folder + "\\WEBNoTrack_UserGuide.pdf");
            Click(form, handler);
            Assert.True(Wait.Until(() => File.Exists(opened), 5000));
            return File.ReadAllText(opened).Trim();
        }

        /// <summary>Raises a control's Click handler the way a mouse click does.</summary>
        public static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }
    }

    /// <summary>
    /// A fresh lower-case folder (the services compute their folders from lower-cased paths),
    /// with the environment variables a test sets; both are undone on Dispose.
    /// </summary>
    class Sandbox : IDisposable
    {
        readonly Dictionary<string, string> saved = new Dictionary<string, string>();
        public readonly string Root = Path.Combine("/tmp", "wnt-test-" + Guid.NewGuid().ToString("N").Substring(0, 12));

        public Sandbox()
        {
            Directory.CreateDirectory(Root);
            Set("WINDOWS_STANDIN_DIR", Path.Combine(Root, "standin"));
        }

        public string Dir(string relative)
        {
            string path = Path.Combine(Root, relative);
            Directory.CreateDirectory(path);
            return path;
        }

        public void Set(string name, string value)
        {
            if (!saved.ContainsKey(name)) saved[name] = Environment.GetEnvironmentVariable(name);
            Environment.SetEnvironmentVariable(name, value);
        }

        /// <summary>A data folder as the GUIs expect it, named by the two WEBNoTrack_* variables.</summary>
        public string DataFolder(string user = "alice")
        {
            string data = Dir("data");
            Dir("data/Persistent/Whitelist Reports");
            Dir("data/Persistent/Active Cookie Reports");
            Set("WEBNoTrack_UserName", user);
            Set("WEBNoTrack_Directory", data);
            return data;
        }

        /// <summary>
        /// Lays out an install of a service version (v1.2.5.3g or v1.0.5.3) with the README's make
        /// target, which also registers it as PelteVo (and task IxdeRen) in the Service Control
        /// Manager stand-in.
        /// </summary>
        public string InstallService(string version)
        {
            string root = Path.Combine(Root, version);
            Run("make", "-s -C " + Repo.Root + " install SERVICE=" + version + " ROOT=" + root);
            return root;
        }

        /// <summary>Puts a recording xdg-open (the desktop's opener) first on PATH.</summary>
        public string FakeOpener()
        {
            string bin = Dir("opener");
            string log = Path.Combine(Root, "opened.txt");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + log + "\n");
            Run("chmod", "+x " + Path.Combine(bin, "xdg-open"));
            Set("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            return log;
        }

        public void Dispose()
        {
            // Any service or application a test left running is ended.
            string lockFile = Path.Combine(Root, "standin/services/PelteVo/service.lock");
            if (File.Exists(lockFile) && Directory.Exists("/proc/" + File.ReadAllText(lockFile).Trim())) Run("kill", "-9 " + File.ReadAllText(lockFile).Trim(), false);
            IxdeRen.KillAll();
            foreach (var pair in saved) Environment.SetEnvironmentVariable(pair.Key, pair.Value);
            Directory.Delete(Root, true);
        }

        public static void Run(string program, string arguments, bool check = true)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false };
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                if (check) Assert.True(process.ExitCode == 0, program + " " + arguments + " failed");
            }
        }
    }

    static class Repo
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Repo).Assembly.Location), "../../../.."));
    }

    /// <summary>The IxdeRen.exe stand-in's processes, as the services look for them.</summary>
    static class IxdeRen
    {
        public static Process[] Running() { return Process.GetProcessesByName("ixderen"); }

        public static string CommandLine(Process process)
        {
            return File.ReadAllText("/proc/" + process.Id + "/cmdline").Replace('\0', ' ').Trim();
        }

        /// <summary>
        /// Kills every instance and waits until each is reaped: an instance started through
        /// SchTasks belongs to init, and until init reaps it, it is still listed (as defunct).
        /// </summary>
        public static void KillAll()
        {
            foreach (Process process in Running())
            {
                try { process.Kill(); } catch (InvalidOperationException) { }
                Wait.Until(() => !Directory.Exists("/proc/" + process.Id), 10000);
            }
        }

        /// <summary>Waits up to ten seconds for the count of running instances to reach count.</summary>
        public static bool WaitForCount(int count)
        {
            return Wait.Until(() => Running().Length == count, 10000);
        }
    }

    static class Wait
    {
        public static bool Until(Func<bool> condition, int milliseconds)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > milliseconds) return false;
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            return true;
        }
    }

    /// <summary>
    /// Answers the modal windows a handler opens (message boxes, dialogs), in order: each answer
    /// names the window's title and the button to press. The timer ticks inside the modal loop.
    /// </summary>
    class DialogAnswers : IDisposable
    {
        readonly Queue<Tuple<string, string>> answers = new Queue<Tuple<string, string>>();
        readonly Timer timer = new Timer { Interval = 150 };
        public readonly List<string> Seen = new List<string>();

        public DialogAnswers(params string[] titleThenButton)
        {
            for (int i = 0; i < titleThenButton.Length; i += 2) answers.Enqueue(Tuple.Create(titleThenButton[i], titleThenButton[i + 1]));
            timer.Tick += delegate { AnswerNext(); };
            timer.Start();
        }

        void AnswerNext()
        {
            if (answers.Count == 0) return;
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == answers.Peek().Item1);
            Button button = form == null ? null : Buttons(form).FirstOrDefault(b => b.Text.Replace("&", "") == answers.Peek().Item2);
            if (button == null) return;
            Seen.Add(answers.Dequeue().Item1);
            button.PerformClick();
        }

        static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is Button) yield return (Button)child;
                foreach (Button nested in Buttons(child)) yield return nested;
            }
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
