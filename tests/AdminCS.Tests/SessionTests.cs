using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace AdminCS.Tests
{
    [Collection("stand-in")]
    public class SessionTests
    {
        /// <summary>
        /// 8892 is the direct http port, 8894 the direct https port, whose certificate must be one
        /// this machine trusts.
        /// </summary>
        [Fact]
        public void Connect_DirectPortsAndTheFallbackFromPortZero()
        {
            using (var admin = new CadminCentralServices())
            {
                int capabilities;
                // A direct http port answers the capability probe with ADMIN_WEB_CAPABILITY.
                Assert.Equal(0, admin.SetConnectionParameters("127.0.0.1", 8892, 0));
                Assert.Equal(0, admin.GetAdminCapabilities(out capabilities));
                Assert.Equal(CSBase.ErrorDefinition.ADMIN_WEB_CAPABILITY, capabilities);
            }
            using (var admin = new CadminCentralServices())
            {
                // Port 0 makes the client fall back to 8892; the login succeeding there shows the
                // fallback, with debug parameters set.
                Assert.Equal(0, admin.SetConnectionParameters("127.0.0.1", 0, 5000));
                Assert.Equal(0, admin.SetDebugParameters(1));
                Assert.Equal(0, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
            }
            using (var admin = new CadminCentralServices())
                Assert.Equal(CSBase.ErrorDefinition.ACS_ADMIN_INVALID_INPUT_DATA, admin.SetConnectionParameters("", 8892, 0));

            // A bare TCP listener stands on 8894, so the first byte the client sends can be read;
            // no handshake can finish, and the return codes of the calls are not checked.
            var https = new TcpListener(IPAddress.Loopback, 8894);
            https.Start();
            try
            {
                // Accepts one connection and returns its first byte. first.Result blocks until the
                // client has connected.
                Task<int> first = Task.Run(() =>
                {
                    using (TcpClient peer = https.AcceptTcpClient())
                        return peer.GetStream().ReadByte();
                });
                using (var admin = new CadminCentralServices())
                {
                    int capabilities;
                    admin.SetConnectionParameters("127.0.0.1", 8894, 2000);
                    admin.GetAdminCapabilities(out capabilities);
                    Assert.Equal(0x16, first.Result); // a TLS handshake record
                    // The client's callback is read from the process-wide ServicePointManager. It
                    // must return false when the certificate chain has errors.
                    Assert.False(ServicePointManager.ServerCertificateValidationCallback(admin, null, null, SslPolicyErrors.RemoteCertificateChainErrors));
                }
            }
            finally
            {
                // Stopping in finally frees 8894, which the next test expects to be closed.
                https.Stop();
            }
        }

        [Fact]
        public void Capabilities_NoneWhenNothingListens()
        {
            using (var admin = new CadminCentralServices())
            {
                int capabilities;
                // Setting the parameters returns 0 even with nothing listening; the probe also
                // returns 0 and reports ADMIN_NO_CAPABILITY, and only the login fails.
                Assert.Equal(0, admin.SetConnectionParameters("127.0.0.1", 8894, 2000));
                Assert.Equal(0, admin.GetAdminCapabilities(out capabilities));
                Assert.Equal(CSBase.ErrorDefinition.ADMIN_NO_CAPABILITY, capabilities);
                Assert.Equal(CSBase.RallarexError.REJ_CS_CONNECTION_FAILED, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
            }
        }

        [Fact]
        public void ErrorTexts_TableCodesUnknownCodesAndServerLabels()
        {
            using (var admin = new CadminCentralServices())
            {
                string message;
                // Table texts come without any connection.
                Assert.Equal(0, admin.GetErrorMessageFromCode(-35, out message));
                Assert.Equal("ERROR - ThePropertyIsReadOnly", message);
                Assert.Equal(0, admin.GetErrorMessageFromCode(-4242, out message));
                Assert.Equal("Unknown ERROR (-4242)", message);

                admin.SetConnectionParameters("127.0.0.1", 8892, 0);
                int code = admin.LoginAdmin("nobody", "x");
                // An unknown user is refused with ACS_LOGIN_FAILED_UNKNOWN_USER, and the next call
                // gives its text.
                Assert.Equal(CSBase.ErrorDefinition.ACS_LOGIN_FAILED_UNKNOWN_USER, code);
                admin.GetErrorMessageFromCode(code, out message);
                Assert.Equal("ERROR - UnknownUser", message);
            }
        }

        [Fact]
        public void AdminSession_LoginLogoutAndTheirRefusals()
        {
            using (var admin = new CadminCentralServices())
            {
                admin.SetConnectionParameters("127.0.0.1", 8892, 0);
                // A wrong password opens no session, and a right login on the same client still
                // works after it.
                Assert.Equal(CSBase.RallarexError.REJ_INCORRECT_PASSWORD, admin.LoginAdmin(StandInFixture.Login, "wrong"));
                Assert.Equal(0, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
                Assert.Equal(0, admin.LogoutAdmin());
                // The first logout ended the session, so a second one is refused as an invalid
                // session.
                Assert.Equal(CSBase.ErrorDefinition.ACS_INVALID_SESSION_ID, admin.LogoutAdmin());
            }
        }

        [Fact]
        public void ChangePasswordAndDispose_AsWritten()
        {
            // LoggedIn has already asserted that the connection and the login succeeded.
            CadminCentralServices admin = StandInFixture.LoggedIn();
            Assert.Equal(0, admin.ChangePassword(StandInFixture.Password, "other"));
            admin.Dispose();
            // After Dispose a call returns ACS_ADMIN_FAILURE and throws nothing.
            Assert.Equal(CSBase.ErrorDefinition.ACS_ADMIN_FAILURE, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
        }
    }
}
