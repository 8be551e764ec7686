using System;
using CentralServer;
using Xunit;

// The trace is one per process and some tests set its level and verbosity: run them one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AdminCS.Tests
{
    /// <summary>
    /// One stand-in central server on 127.0.0.1:8892 for all the tests that talk to a server.
    /// 8892 is the direct port the client falls back to from its https address, and the only direct
    /// port it reaches by plain http: a second stand-in listens on another loopback address.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        public const string Login = "admin";
        public const string Password = "secret";
        public const string Release = "R510/2026_01_15";
        public const string OtherAddress = "127.0.0.2";

        readonly StandInServer m_server;

        public StandInFixture()
        {
            m_server = Start(8892, Release);
        }

        /// <summary>
        /// A stand-in of the given release and API version, with the test admin.
        /// </summary>
        public static StandInServer Start(int port, string release, string api = "2.0", string host = "127.0.0.1")
        {
            var options = new StandInOptions { Port = port, Release = release, ApiVersion = api, Host = host };
            options.Admins[Login] = Password;
            return new StandInServer(options);
        }

        public void Dispose()
        {
            m_server.Dispose();
        }

        /// <summary>
        /// A client connected to the stand-in and logged in.
        /// </summary>
        public static CadminCentralServices LoggedIn(string host = "127.0.0.1")
        {
            var admin = new CadminCentralServices();
            Assert.Equal(0, admin.SetConnectionParameters(host, 8892, 0));
            Assert.Equal(0, admin.LoginAdmin(Login, Password));
            return admin;
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
