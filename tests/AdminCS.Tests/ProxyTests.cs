/*
 * Runs CadminCentralServices through a tinyproxy process that each test starts with its own
 * configuration in a fresh temporary folder, and a server of its own on port 8892 under this
 * machine's host name. The proxy comes either from SetProxyParameters, with or without the right
 * Basic credentials, or from an AdminCS.dll.config file written beside the tests. Whether calls
 * went through the proxy is judged from the proxy's log, which records each request line it
 * forwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace AdminCS.Tests
{
    /// <summary>
    /// The client's calls through a real HTTP proxy (Debian's tinyproxy). Mono never proxies a
    /// loopback literal, so the stand-in is named by this machine's host name here. The client
    /// connects with port 0: its https address fails through the proxy and it falls back to the
    /// stand-in on 8892, which these tests hold themselves, outside the shared stand-in's collection.
    /// </summary>
    public class ProxyTests
    {
        /// <summary>
        /// The server is started under this host name and the client connects to it, so the proxy
        /// sees the same name in its request lines.
        /// </summary>
        static readonly string Host = Dns.GetHostName();
        const int ServerPort = 8892;

        /// <summary>
        /// A tinyproxy on 127.0.0.1 with a configuration of its own, stopped on Dispose.
        /// </summary>
        sealed class TinyProxy : IDisposable
        {
            /// <summary>
            /// A new GUID in "N" form gives each proxy its own folder for its configuration and
            /// log.
            /// </summary>
            readonly string m_folder = Path.Combine(Path.GetTempPath(), "tinyproxy-" + Guid.NewGuid().ToString("N"));
            readonly Process m_process;
            public readonly int Port;

            public TinyProxy(string login, string password)
            {
                // Listening on port 0 lets the system choose a free port; the listener stops at
                // once so tinyproxy can bind that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Directory.CreateDirectory(m_folder);
                string config = Path.Combine(m_folder, "tinyproxy.conf");
                // The proxy listens and allows only 127.0.0.1. LogLevel Connect puts request lines
                // in the log that the tests search. The BasicAuth line is written only when a
                // login is given.
                File.WriteAllText(config, "Port " + Port + "\nListen 127.0.0.1\nTimeout 30\nAllow 127.0.0.1\nLogLevel Connect\n" +
                    "LogFile \"" + Path.Combine(m_folder, "tinyproxy.log") + "\"\n" + (login != null ? "BasicAuth " + login + " " + password + "\n" : ""));
                // -d keeps tinyproxy in the foreground, so this Process is the proxy itself and
                // Dispose can kill it.
                m_process = Process.Start(new ProcessStartInfo("tinyproxy", "-d -c " + config) { UseShellExecute = false });
                // Waits for the proxy to accept connections. Failures on tries 0 to 49 sleep 100
                // ms, so about five seconds in all; the next failure is no longer caught and ends
                // the constructor with its SocketException.
                for (int tries = 0; ; tries++)
                {
                    try
                    {
                        using (var client = new TcpClient())
                            client.Connect(IPAddress.Loopback, Port);
                        return;
                    }
                    catch (SocketException) when (tries < 50)
                    {
                        Thread.Sleep(100);
                    }
                }
            }

            /// <summary>
            /// Reads the whole log file again on each use, so it shows only what the proxy has
            /// written so far.
            /// </summary>
            public string Log
            {
                get { return File.ReadAllText(Path.Combine(m_folder, "tinyproxy.log")); }
            }

            public void Dispose()
            {
                // Waiting for exit lets the process release the log file before the folder is
                // deleted with it.
                m_process.Kill();
                m_process.WaitForExit();
                Directory.Delete(m_folder, true);
            }
        }

        [Fact]
        public void SetProxyParameters_SendsTheCallsThroughTheProxyWithItsCredentials()
        {
            using (var proxy = new TinyProxy("proxyuser", "proxypass"))
            using (StandInFixture.Start(ServerPort, StandInFixture.Release, host: Host))
            using (var admin = new CadminCentralServices())
            {
                Assert.Equal(0, admin.SetConnectionParameters(Host, 0, 0));
                // With the right credentials this returns 0, and the login that follows goes
                // through the proxy.
                Assert.Equal(0, admin.SetProxyParameters("127.0.0.1", proxy.Port, "proxyuser", "proxypass"));
                Assert.Equal(0, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
                // A proxied request carries the full http URL, so this line shows that the
                // XmlAdmin call passed through tinyproxy.
                Assert.Contains("POST http://" + Host + ":" + ServerPort + "/services/XmlAdmin", proxy.Log);
            }
        }

        /// <summary>
        /// Debian's tinyproxy 1.11.1 refuses wrong credentials with 401 and closes the connection
        /// without reading the request, so the client sees a refused call, not a 407.
        /// </summary>
        [Fact]
        public void SetProxyParameters_WrongPasswordIsRefused()
        {
            using (var proxy = new TinyProxy("proxyuser", "proxypass"))
            using (StandInFixture.Start(ServerPort, StandInFixture.Release, host: Host))
            using (var admin = new CadminCentralServices())
            {
                Assert.Equal(0, admin.SetConnectionParameters(Host, 0, 0));
                // The wrong password shows at once as a non-zero return here, and the login after
                // it fails too.
                Assert.NotEqual(0, admin.SetProxyParameters("127.0.0.1", proxy.Port, "proxyuser", "wrong"));
                Assert.NotEqual(0, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
            }
        }

        [Fact]
        public void ConfigFile_CustomizedProxyIsUsedForEveryCall()
        {
            // The client looks for its settings in AdminCS.dll.config in the current directory,
            // under assemblySettings.
            string config = Path.Combine(Directory.GetCurrentDirectory(), "AdminCS.dll.config");
            using (var proxy = new TinyProxy(null, null))
            using (StandInFixture.Start(ServerPort, StandInFixture.Release, host: Host))
            {
                // The file is written before the client is created, and it names the proxy only by
                // address and port, with no credentials.
                File.WriteAllText(config, "<?xml version=\"1.0\"?>\n<configuration>\n  <assemblySettings>\n" +
                    "    <add key=\"usecustomizedproxy\" value=\"true\" />\n    <add key=\"proxyaddress\" value=\"127.0.0.1\" />\n" +
                    "    <add key=\"proxyport\" value=\"" + proxy.Port + "\" />\n  </assemblySettings>\n</configuration>\n");
                try
                {
                    using (var admin = new CadminCentralServices())
                    {
                        Assert.Equal(0, admin.SetConnectionParameters(Host, 0, 0));
                        Assert.Equal(0, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
                        Assert.Equal(0, admin.GetAdminProperties());
                    }
                }
                finally
                {
                    // Deleting the file in finally keeps a failed assert from leaving every later
                    // client on this proxy.
                    File.Delete(config);
                }
                // Both services must appear: XmlAdmin from the login and XmlOxo from
                // GetAdminProperties, so the setting covers every call.
                Assert.Contains("POST http://" + Host + ":" + ServerPort + "/services/XmlAdmin", proxy.Log);
                Assert.Contains("POST http://" + Host + ":" + ServerPort + "/services/XmlOxo", proxy.Log);
            }
        }
    }
}
