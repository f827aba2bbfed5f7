using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MiveNia.Tests
{
    /// <summary>
    /// The server replacement (stubs/AlleViaServer, built with the solution) started on a free port of
    /// 127.0.0.1 with a new data folder, and stopped (its folder deleted) on Dispose.
    /// </summary>
    internal sealed class ServerProcess : IDisposable
    {
        readonly Process _process;
        readonly StringBuilder _log = new StringBuilder();

        public int Port { get; }
        public string DataFolder { get; }
        /// <summary>Its SQLite database, made at the start from 013's demo schema and rows.</summary>
        public string DatabaseFile => Path.Combine(DataFolder, "alleviaserver.db3");
        /// <summary>The URL a Windows-type connection to 127.0.0.1 and the port gives (MobileLoginController.CleanServerURL).</summary>
        public string Url => $"http://127.0.0.1:{Port}/AlleViaService/Version1.0.0.1";
        /// <summary>What it printed: a line per operation answered.</summary>
        public string Log { get { lock (_log) return _log.ToString(); } }

        public ServerProcess()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "MiveNia.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            DataFolder = Path.Combine(Path.GetTempPath(), "alleviaserver-" + Guid.NewGuid().ToString("N"));
            var exe = Path.Combine(root, "stubs", "AlleViaServer", "bin", "Debug", "AlleViaServer.exe");
            _process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port {Port} --data \"{DataFolder}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            var started = new ManualResetEventSlim();
            DataReceivedEventHandler collect = (s, e) =>
            {
                if (e.Data == null) return;
                lock (_log) _log.AppendLine(e.Data);
                if (e.Data.Contains("listening")) started.Set();
            };
            _process.OutputDataReceived += collect;
            _process.ErrorDataReceived += collect;
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            if (!started.Wait(60000))
            {
                Dispose();
                throw new InvalidOperationException("The server did not start: " + Log);
            }
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit(10000);
            if (Directory.Exists(DataFolder))
                Directory.Delete(DataFolder, true);
        }
    }
}
