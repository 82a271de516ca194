extern alias app;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using SerialPort = app::System.IO.Ports.SerialPort;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// The panel stand-in (stubs/panel.py) on a pseudo-terminal pair, started by
    /// stubs/start-panel.sh; Port is the program's end of the line.
    /// </summary>
    internal sealed class Panel : IDisposable
    {
        private readonly string dir;

        public Panel(string name = "Stand-in panel", string version = null)
        {
            var start = new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" \"{2}\"",
                Path.Combine(Root(), "stubs", "start-panel.sh"), name, version ?? ""));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process script = Process.Start(start))
            {
                Port = script.StandardOutput.ReadLine();
                script.WaitForExit();
                if (script.ExitCode != 0 || Port == null)
                {
                    throw new InvalidOperationException("start-panel.sh failed");
                }
            }
            dir = Path.GetDirectoryName(Port);
        }

        /// <summary>The program's end of the pseudo-terminal pair.</summary>
        public string Port { get; private set; }

        /// <summary>The stand-in's state as it last wrote it (state.json).</summary>
        public Dictionary<string, object> State()
        {
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(dir, "state.json")));
        }

        /// <summary>
        /// Builds Protocol on a serial port as Form1 does; its constructor opens the port.
        /// </summary>
        public static Protocol Connect(string port)
        {
            var serialPort = new SerialPort();
            serialPort.PortName = port;
            serialPort.BaudRate = 115200;
            return new Protocol(serialPort);
        }

        /// <summary>
        /// Waits up to ms milliseconds for condition, handling Windows Forms messages meanwhile.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int ms)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public void Dispose()
        {
            foreach (string pid in File.ReadAllLines(Path.Combine(dir, "pids")))
            {
                try
                {
                    Process process = Process.GetProcessById(int.Parse(pid));
                    process.Kill();
                    process.WaitForExit(2000);
                }
                catch (ArgumentException)
                {
                    // Already ended.
                }
            }
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The folder holding PCconfig_MD748.csproj, found above the test assembly.
        /// </summary>
        private static string Root()
        {
            for (string d = Path.GetDirectoryName(typeof(Panel).Assembly.Location); d != null; d = Path.GetDirectoryName(d))
            {
                if (File.Exists(Path.Combine(d, "PCconfig_MD748.csproj")))
                {
                    return d;
                }
            }
            throw new DirectoryNotFoundException("PCconfig_MD748.csproj not found");
        }
    }
}
