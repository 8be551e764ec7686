using System;
using CentralServer;
using Xunit;

namespace AdminCS.Tests
{
    /// <summary>
    /// One stand-in central server on 127.0.0.1:8892 for all the tests that talk to a server.
    /// 8892 is the direct port the client falls back to from its https address.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        public const string Login = "admin";
        public const string Password = "secret";

        readonly StandInServer m_server;

        public StandInFixture()
        {
            var options = new StandInOptions();
            options.Admins[Login] = Password;
            m_server = new StandInServer(options);
        }

        public void Dispose()
        {
            m_server.Dispose();
        }

        /// <summary>
        /// A client connected to the stand-in and logged in.
        /// </summary>
        public static CadminCentralServices LoggedIn()
        {
            var admin = new CadminCentralServices();
            Assert.Equal(0, admin.SetConnectionParameters("127.0.0.1", 8892, 0));
            Assert.Equal(0, admin.LoginAdmin(Login, Password));
            return admin;
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
