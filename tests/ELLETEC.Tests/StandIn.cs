using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELLETEC.Tests
{
    /// <summary>
    /// Starts the controller stand-in (stubs/sa03) behind a pty on the test's own RAM image and
    /// stops it on Dispose.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private static int _count;
        private readonly Process _socat;
        private readonly StringBuilder _log = new StringBuilder();
        public readonly string Dir, Port, ProgLog;

        public StandIn(string image, string version = "SA-03 ver. 1.50", string name = "COM1", string port = null)
        {
            Dir = Path.Combine(Path.GetTempPath(), "elletec-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref _count));
            Directory.CreateDirectory(Dir);
            Port = port ?? Path.Combine(Dir, name);
            ProgLog = Path.Combine(Dir, "prog.log");
            string img = Path.Combine(Dir, "image.ram");
            File.WriteAllText(img, image);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sa03.exe");
            string run = Path.Combine(Dir, "run.sh");
            File.WriteAllText(run, $"exec mono '{exe}' '{img}' '{ProgLog}' '{version}' 1234\n");
            var psi = new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Port} \"EXEC:/bin/sh {run}\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            _socat = Process.Start(psi);
            _socat.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _socat.BeginErrorReadLine();
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(50);
            Assert.True(File.Exists(Port), "no pty " + Port);
        }

        /// <summary>
        /// The commands the stand-in got, one a line.
        /// </summary>
        public string Log
        {
            get { lock (_log) return _log.ToString(); }
        }

        /// <summary>
        /// Waits at most five seconds for cond: the stand-in logs a command, and writes a
        /// programming line, a moment after the program has its answer.
        /// </summary>
        public static void Until(Func<bool> cond)
        {
            for (int i = 0; i < 100 && !cond(); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            try { _socat.Kill(); _socat.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
