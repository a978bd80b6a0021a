using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CalviTec.Tests
{
    /// <summary>
    /// Puts the stand-ins of stubs/ in reach of the program, as start.sh does: explorer and
    /// invhelper.exe on PATH writing to a log of their own, and the update server on a free port
    /// behind the web proxy.
    /// </summary>
    public sealed class Hosts : IDisposable
    {
        public static readonly string Stubs = Path.Combine(Root(), "stubs");
        public readonly string Log = Path.Combine(Path.GetTempPath(), "calvitec-stubs-" + Guid.NewGuid().ToString("N") + ".log");
        public readonly string UpdateXml = Path.Combine(Path.GetTempPath(), "calvitec-update-" + Guid.NewGuid().ToString("N") + ".xml");
        Process server;

        public Hosts()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.Split(':').Contains(Stubs))
                Environment.SetEnvironmentVariable("PATH", Stubs + ":" + path);
            Environment.SetEnvironmentVariable("CALVITEC_STUB_LOG", Log);
        }

        static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "CalviTec.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts the update server answering with that version; without one, the proxy leads nowhere.</summary>
        public void UpdateServer(string version)
        {
            int port = FreePort();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            if (version == null) return;
            string[] part = version.Split('.');
            File.WriteAllText(UpdateXml, "<update><description>Fixes ßand more</description><versionmajor>" + part[0] +
                "</versionmajor><versionminor>" + part[1] + "</versionminor><versionbuild>" + part[2] +
                "</versionbuild><versionrevision>" + part[3] + "</versionrevision></update>");
            server = Process.Start(new ProcessStartInfo("python3", Path.Combine(Stubs, "update_server.py") + " " + port + " " + UpdateXml) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(50); }
            }
        }

        /// <summary>The lines the stand-ins wrote, once they have written that many.</summary>
        public string[] Lines(int count)
        {
            for (int i = 0; i < 100 && (!File.Exists(Log) || File.ReadAllLines(Log).Length < count); i++)
                Thread.Sleep(50);
            return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
        }

        public void Dispose()
        {
            if (server != null) { server.Kill(); server.WaitForExit(); }
            File.Delete(Log);
            File.Delete(UpdateXml);
        }
    }
}
