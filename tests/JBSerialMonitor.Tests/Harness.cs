using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JBSerialMonitor.Tests
{
    /// <summary>
    /// Runs every test on one thread with a WinForms synchronization context, so that all forms
    /// live on the same thread and BackgroundWorker completions come back to it.
    /// </summary>
    static class UiThread
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static UiThread()
        {
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable()) { action(); }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { test(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null) { ExceptionDispatchInfo.Capture(error).Throw(); }
        }
    }

    /// <summary>
    /// One run of the program in a fresh temporary folder, where Form1 keeps config.dat. The
    /// forms are driven through their controls, and the message loop is pumped while waiting.
    /// </summary>
    sealed class App : IDisposable
    {
        public static readonly string RepoRoot = FindRepoRoot();
        public readonly string Folder;
        readonly string previousFolder;

        public App()
        {
            Folder = Path.Combine(Path.GetTempPath(), "jbserial-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            previousFolder = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Folder);
        }

        public string ConfigPath { get { return Path.Combine(Folder, "config.dat"); } }

        /// <summary>Writes config.dat as a new file would be (1024 bytes of 0xFF), then edits it.</summary>
        public void WriteConfig(Action<byte[]> edit)
        {
            byte[] config = Enumerable.Repeat((byte)0xFF, 1024).ToArray();
            edit(config);
            File.WriteAllBytes(ConfigPath, config);
        }

        public byte[] ReadConfig() { return File.ReadAllBytes(ConfigPath); }

        /// <summary>Starts the main window as Program.Main does and waits for its update check.</summary>
        public Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            BackgroundWorker worker = (BackgroundWorker)typeof(Form1)
                .GetField("backgroundWorkerCheckForUpdates", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            if (!WaitFor(() => !worker.IsBusy, 20000)) { throw new TimeoutException("update check"); }
            Pump(100);
            return form;
        }

        public static void Close(Form form)
        {
            form.Close();
            Pump(50);
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows the tab that holds the control, as a user would, and clicks it.</summary>
        public static void Click(Form form, string name)
        {
            Button button = Get<Button>(form, name);
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage) { ((TabControl)parent.Parent).SelectedTab = (TabPage)parent; }
            }
            Pump(20);
            button.PerformClick();
            Pump(20);
        }

        /// <summary>
        /// Runs an action that opens a modal window, and lets answer close that window; returns
        /// the text of the window's message, or its title where it has none.
        /// </summary>
        public static string AnswerDialog(Action opens, Action<Form> answer)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (dialog == null) { return; }
                timer.Stop();
                FieldInfo messageField = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                text = messageField != null ? (string)messageField.GetValue(dialog) : dialog.Text;
                answer(dialog);
            };
            timer.Start();
            opens();
            timer.Dispose();
            return text;
        }

        /// <summary>Runs an action that shows a message box, closes it and returns its message.</summary>
        public static string CloseMessageBox(Action opens)
        {
            return AnswerDialog(opens, dialog => dialog.Close());
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > milliseconds) { return false; }
                Pump(10);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(5); } while (clock.ElapsedMilliseconds < milliseconds);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) { form.Close(); }
            Pump(50);
            Directory.SetCurrentDirectory(previousFolder);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        static string FindRepoRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs"))) { folder = Path.GetDirectoryName(folder.TrimEnd('/')); }
            return folder;
        }
    }

    /// <summary>
    /// stubs/version_server.py on a loopback port. Its log on stderr shows each request.
    /// </summary>
    sealed class VersionServer : IDisposable
    {
        readonly Process process;
        readonly StringBuilder log = new StringBuilder();

        public VersionServer(int port, int version)
        {
            process = Process.Start(new ProcessStartInfo("python3", "stubs/version_server.py " + port + " " + version)
            { WorkingDirectory = App.RepoRoot, UseShellExecute = false, RedirectStandardError = true });
            process.ErrorDataReceived += (sender, e) => { lock (log) { log.AppendLine(e.Data); } };
            process.BeginErrorReadLine();
            if (!App.WaitFor(() => Listening(port), 10000)) { throw new TimeoutException("version server"); }
        }

        public string Log { get { lock (log) { return log.ToString(); } } }

        static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) { return true; } }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// stubs/serial_device.sh in the test's folder: PortPath is the end the program opens, and
    /// the test writes to and reads from the device side.
    /// </summary>
    sealed class SerialDevice : IDisposable
    {
        public readonly string PortPath;
        readonly Process process;
        readonly SerialPort device;

        public SerialDevice(string folder)
        {
            PortPath = Path.Combine(folder, "ttyPORT7");
            string devicePath = Path.Combine(folder, "ttyDEVICE");
            process = Process.Start(new ProcessStartInfo("bash", "stubs/serial_device.sh " + PortPath + " " + devicePath)
            { WorkingDirectory = App.RepoRoot, UseShellExecute = false });
            if (!App.WaitFor(() => File.Exists(PortPath) && File.Exists(devicePath), 10000)) { throw new TimeoutException("socat"); }
            device = new SerialPort(devicePath) { WriteTimeout = 5000 };
            device.Open();
        }

        public void Write(params byte[] bytes) { device.Write(bytes, 0, bytes.Length); }

        public void Write(string text) { Write(Encoding.ASCII.GetBytes(text)); }

        /// <summary>Pumps the message loop for the given time and returns what the program sent.</summary>
        public byte[] Read(int milliseconds = 300)
        {
            MemoryStream received = new MemoryStream();
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                App.Pump(10);
                while (device.BytesToRead > 0) { received.WriteByte((byte)device.ReadByte()); }
            }
            return received.ToArray();
        }

        public void Dispose()
        {
            device.Close();
            process.Kill();
            process.WaitForExit();
        }
    }
}
