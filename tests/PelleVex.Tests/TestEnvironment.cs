using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelleVex.Tests
{
    /// <summary>
    /// What every test needs: the stand-ins of stubs/bin first on PATH, a fresh AppPath holding the
    /// shipped data files, the forms' private controls and handlers, message boxes answered, and
    /// local servers on free ports.
    /// </summary>
    public static class TestEnvironment
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static readonly string Root = FindRoot();

        static TestEnvironment()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }

        /// <summary>A new AppPath with the shipped Profiles.xml, Disks.xml and versionApplication.txt.</summary>
        public static string NewAppPath()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pellevex-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            foreach (string file in new[] { "Profiles.xml", "Disks.xml", "versionApplication.txt" })
            {
                File.Copy(Path.Combine(Root, "src", file), dir + file);
            }
            GlobalVariables.AppPath = dir;
            return dir;
        }

        /// <summary>A folder of VM folders for the Hyper-V stand-in, each VM with disks of the given sizes.</summary>
        public static void UseVMs(params (string name, int[] diskSizes)[] vms)
        {
            string dir = Path.Combine(Path.GetTempPath(), "pellevex-vms-" + Guid.NewGuid().ToString("N"));
            foreach ((string name, int[] diskSizes) in vms)
            {
                Directory.CreateDirectory(Path.Combine(dir, name));
                for (int i = 0; i < diskSizes.Length; i++)
                {
                    File.WriteAllBytes(Path.Combine(dir, name, "disk" + i + ".vhdx"), new byte[diskSizes[i]]);
                }
            }
            Environment.SetEnvironmentVariable("PELLEVEX_HYPERV_VMS", dir);
        }

        public static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Private).GetValue(form);

        /// <summary>Raises the control's Click event, whichever tab it sits on.</summary>
        public static void Click(object form, string control) => Raise(Get<Control>(form, control), "OnClick", EventArgs.Empty);

        public static void Raise(object target, string method, object args) => target.GetType().GetMethod(method, Private).Invoke(target, new[] { args });

        /// <summary>
        /// Runs the action while answering every message box: Yes where it has one, otherwise it is
        /// closed. Waits until at least expected boxes have shown; returns their texts in order.
        /// </summary>
        public static List<string> Answer(Action action, int expected = 0)
        {
            List<string> texts = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    if (!handled.Add(box)) continue;
                    lock (texts) texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                    Action answer = () => { if (yes != null) yes.PerformClick(); else box.Close(); };
                    if (box.InvokeRequired) box.BeginInvoke(answer); else answer();
                }
            };
            timer.Start();
            try
            {
                action();
                Stopwatch watch = Stopwatch.StartNew();
                while (texts.Count < expected && watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            lock (texts) return texts.ToList();
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts a local server and waits until its port takes connections.</summary>
        public static Process StartServer(string fileName, string arguments, int port)
        {
            ProcessStartInfo psi = new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = Root };
            Process server = Process.Start(psi);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return server;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            server.Kill();
            throw new TimeoutException(fileName + " " + arguments + " did not start");
        }
    }
}
