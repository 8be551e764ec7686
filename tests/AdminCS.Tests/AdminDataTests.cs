/*
 * Tests drive the admin client against the StandInFixture server and check that what one session
 * writes and commits, a later load or a new session reads back. Each data set is handled in the
 * same order: load it with a Get call, read or write single properties, then commit. Every call
 * answers with a code that is 0 on success, and each refusal has its own ErrorDefinition or
 * RallarexError code. Values committed in one session are read in a new one, so they outlive the
 * login that wrote them. One test starts a second server with an older release on another address
 * and compares how the two store the same value.
 */
using System.Net;
using System.Net.Sockets;
using CSBase;
using Xunit;

namespace AdminCS.Tests
{
    /// <summary>
    /// Classes in the same xUnit collection run one after another, not in parallel, so these tests
    /// do not interleave their sessions on the server.
    /// </summary>
    [Collection("stand-in")]
    public class AdminDataTests
    {
        /// <summary>
        /// Writes go through three setters: string, int and a CSProperty object. Nothing is read
        /// until the first session has committed and been disposed, so the second session sees only
        /// what the commit stored.
        /// </summary>
        [Fact]
        public void SystemProperties_WrittenAndCommittedReadBack()
        {
            using (var admin = StandInFixture.LoggedIn())
            {
                Assert.Equal(0, admin.GetAdminProperties());
                Assert.Equal(0, admin.WriteAdminPropertyString(CSGlobalData.NAME, "Head office"));
                Assert.Equal(0, admin.WriteAdminPropertyInt(CSGlobalData.HTTP_PORT, 8080));
                Assert.Equal(0, admin.WriteAdminProperty(CSGlobalData.EXTENSION1, new CSPropertyString("ext-1")));
                Assert.Equal(0, admin.CommitAdminProperties());
            }
            // A fresh login must load the properties again before any read, so the values checked
            // here come from the server and not from the first session's local copy.
            using (var admin = StandInFixture.LoggedIn())
            {
                string text;
                int value, available;
                CSProperty property;
                Assert.Equal(0, admin.GetAdminProperties());
                Assert.Equal(0, admin.ReadAdminPropertyString(CSGlobalData.NAME, out text, out available));
                Assert.Equal("Head office", text);
                // The name is writable, so its availability comes back as PROPERTY_WRITE.
                Assert.Equal(CSProperty.PROPERTY_WRITE, available);
                Assert.Equal(0, admin.ReadAdminPropertyInt(CSGlobalData.HTTP_PORT, out value, out available));
                Assert.Equal(8080, value);
                Assert.Equal(0, admin.ReadAdminProperty(CSGlobalData.EXTENSION1, out property));
                Assert.Equal("ext-1", ((CSPropertyString)property).Value);
                // The release is the one the fixture started the server with; the next test shows
                // that a write to it is refused.
                Assert.Equal(0, admin.ReadAdminPropertyString(CSGlobalData.OXO_RELEASE, out text, out available));
                Assert.Equal(StandInFixture.Release, text);
            }
        }

        /// <summary>
        /// Order matters here: the first read and write come before GetAdminProperties, so both
        /// fail with ACS_ADMIN_NOT_INITIALIZED. The per-property rules apply only after the load.
        /// </summary>
        [Fact]
        public void SystemProperties_RefuseEarlyReadOnlyAndNotCommunicatedAccess()
        {
            using (var admin = StandInFixture.LoggedIn())
            {
                int value, available;
                Assert.Equal(ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED, admin.ReadAdminPropertyInt(CSGlobalData.HTTP_PORT, out value, out available));
                Assert.Equal(ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED, admin.WriteAdminPropertyInt(CSGlobalData.HTTP_PORT, 1));
                Assert.Equal(0, admin.GetAdminProperties());
                Assert.Equal(ErrorDefinition.ACS_USER_INVALID_READ_ONLY, admin.WriteAdminPropertyString(CSGlobalData.OXO_RELEASE, "R999/x"));
                // A property whose availability is PROPERTY_NC refuses writes with
                // ACS_USER_INVALID_AVAILABLE. A read of it still answers 0 and reports that
                // availability.
                Assert.Equal(ErrorDefinition.ACS_USER_INVALID_AVAILABLE, admin.WriteAdminPropertyInt(CSGlobalData.PIMPHONY_PROFIL, 1));
                Assert.Equal(0, admin.ReadAdminPropertyInt(CSGlobalData.PIMPHONY_PROFIL, out value, out available));
                Assert.Equal(CSProperty.PROPERTY_NC, available);
            }
        }

        /// <summary>
        /// From release 510 the activation and in-service flags share one bit field, which a save of
        /// what was read keeps whole; below it the activation is the default notification options.
        /// The user notification options are a field of their own.
        /// </summary>
        [Fact]
        public void SystemProperties_ReleaseDecidesTheEmailNotificationLayout()
        {
            // For the 3 written, the default server gives back activation 1 and in-service 1. The
            // R500 server, below 510, gives back the 3 whole and in-service 0.
            Assert.Equal(new[] { 1, 1 }, WriteActivationAndReadBack("127.0.0.1"));
            // The second server runs at release R500 on another address only for this using block,
            // and the helper reaches it by that address.
            using (StandInFixture.Start(8892, "R500/2019_06_01", host: StandInFixture.OtherAddress))
                Assert.Equal(new[] { 3, 0 }, WriteActivationAndReadBack(StandInFixture.OtherAddress));
        }

        /// <summary>
        /// Writes activation 3 and user notification option 4 in one commit. It then loads and
        /// commits again with no change, so the second commit saves exactly what was read, and the
        /// final read shows whether that save kept the flags. Returns activation and in-service in
        /// that order; the 4 in the same commit checks that the user option does not leak into
        /// either value.
        /// </summary>
        static int[] WriteActivationAndReadBack(string host)
        {
            using (var admin = StandInFixture.LoggedIn(host))
            {
                int activate, inService, available;
                Assert.Equal(0, admin.GetAdminProperties());
                Assert.Equal(0, admin.WriteAdminPropertyInt(CSGlobalData.EMAIL_NOTIF_ACTIVATE, 3));
                Assert.Equal(0, admin.WriteAdminPropertyInt(CSGlobalData.USER_VMAIL_NOTIF_OPTION, 4));
                Assert.Equal(0, admin.CommitAdminProperties());
                Assert.Equal(0, admin.GetAdminProperties());
                Assert.Equal(0, admin.CommitAdminProperties());
                Assert.Equal(0, admin.GetAdminProperties());
                // The codes of these two reads are not checked; the caller compares only the
                // values.
                admin.ReadAdminPropertyInt(CSGlobalData.EMAIL_NOTIF_ACTIVATE, out activate, out available);
                admin.ReadAdminPropertyInt(CSGlobalData.EMAIL_NOTIF_IN_SERVICE, out inService, out available);
                return new[] { activate, inService };
            }
        }

        /// <summary>
        /// Creating a user selects it, so the writes that follow go to that new user until
        /// CommitUserProperties stores it. The second user is created from an int number and has no
        /// property written.
        /// </summary>
        [Fact]
        public void Users_CreatedCommittedFoundAndReadBack()
        {
            using (var admin = StandInFixture.LoggedIn())
            {
                Assert.Equal(0, admin.CreateUserEx("201", "alice"));
                Assert.Equal(0, admin.WriteUserPropertyString(CSUserData.USER_NAME, "Liddell"));
                Assert.Equal(0, admin.WriteUserPropertyInt(CSUserData.USER_VMAIL_NOTIF_OPT, 13));
                Assert.Equal(0, admin.WriteUserPropertyInt(CSUserData.USER_INCOMING_CALL_NOTIF_OPT, 42));
                Assert.Equal(0, admin.CommitUserProperties());
                Assert.Equal(0, admin.CreateUser(202, "bob"));
                Assert.Equal(0, admin.CommitUserProperties());
            }
            using (var admin = StandInFixture.LoggedIn())
            {
                int exists, value, available;
                string text;
                // The exists calls answer 0 whether or not the user is there. Presence is in the
                // out value, 1 or 0, as the check for carol shows.
                Assert.Equal(0, admin.UserExistsByName("alice", out exists));
                Assert.Equal(1, exists);
                Assert.Equal(0, admin.UserExistsByNumberEx("201", out exists));
                Assert.Equal(1, exists);
                Assert.Equal(0, admin.UserExistsByName("carol", out exists));
                Assert.Equal(0, exists);

                // GetUserByNumberEx loads the user that the Read calls below refer to. Both
                // notification option fields come back as written, each kept apart from the other.
                Assert.Equal(0, admin.GetUserByNumberEx("201"));
                Assert.Equal(0, admin.ReadUserPropertyString(CSUserData.USER_NAME, out text, out available));
                Assert.Equal("Liddell", text);
                Assert.Equal(0, admin.ReadUserPropertyInt(CSUserData.USER_VMAIL_NOTIF_OPT, out value, out available));
                Assert.Equal(13, value);
                Assert.Equal(0, admin.ReadUserPropertyInt(CSUserData.USER_INCOMING_CALL_NOTIF_OPT, out value, out available));
                Assert.Equal(42, value);

                Assert.Equal(0, admin.UserExistsByNumber(202, out exists));
                Assert.Equal(1, exists);
                // A user created with no properties written still has the login name stored from
                // the create call.
                Assert.Equal(0, admin.GetUserByNumber(202));
                Assert.Equal(0, admin.ReadUserPropertyString(CSUserData.USER_LOGIN_NAME, out text, out available));
                Assert.Equal("bob", text);
            }
        }

        /// <summary>
        /// Only dave at number 210 is committed before the refusals. Each later call carries one
        /// fault, either a clash with that user or an empty field. A taken login and a taken number
        /// get different codes.
        /// </summary>
        [Fact]
        public void Users_RefuseTakenAndEmptyLoginsAndNumbers()
        {
            using (var admin = StandInFixture.LoggedIn())
            {
                Assert.Equal(0, admin.CreateUserEx("210", "dave"));
                Assert.Equal(0, admin.CommitUserProperties());
                Assert.Equal(ErrorDefinition.ACS_USER_ALREADY_EXIST, admin.CreateUserEx("211", "dave"));
                Assert.Equal(ErrorDefinition.ACS_ADMIN_CREATE_FAIL, admin.CreateUserEx("210", "erin"));
                Assert.Equal(ErrorDefinition.ACS_INVALID_EDN, admin.CreateUserEx("", "erin"));
                Assert.Equal(ErrorDefinition.ACS_INVALID_NAME, admin.CreateUserEx("212", ""));
            }
        }

        /// <summary>
        /// The default user profile is read from the user whose login is defaultUser. The test
        /// creates that user like any other, and GetDefaultUserProperties then reads its committed
        /// values, login name included.
        /// </summary>
        [Fact]
        public void DefaultUser_ReadsTheDefaultUserProfile()
        {
            using (var admin = StandInFixture.LoggedIn())
            {
                Assert.Equal(0, admin.CreateUserEx("200", "defaultUser"));
                Assert.Equal(0, admin.WriteUserPropertyString(CSUserData.USER_EMAIL_ADDRESS, "desk@example.org"));
                Assert.Equal(0, admin.WriteUserPropertyInt(CSUserData.PIMPHONY_PROFIL, CSUserData.PROFIL_TEAM));
                Assert.Equal(0, admin.CommitUserProperties());

                string text;
                int value, available;
                CSProperty property;
                Assert.Equal(0, admin.GetDefaultUserProperties());
                Assert.Equal(0, admin.ReadDefaultUserPropertyString(CSUserData.USER_EMAIL_ADDRESS, out text, out available));
                Assert.Equal("desk@example.org", text);
                Assert.Equal(0, admin.ReadDefaultUserPropertyInt(CSUserData.PIMPHONY_PROFIL, out value, out available));
                Assert.Equal(CSUserData.PROFIL_TEAM, value);
                Assert.Equal(0, admin.ReadDefaultUserProperty(CSUserData.USER_LOGIN_NAME, out property));
                Assert.Equal("defaultUser", ((CSPropertyString)property).Value);
            }
        }

        /// <summary>
        /// After the commit, a second GetSecuritySettings reloads the set in the same session. The
        /// SMTP password comes back as the same text that was written.
        /// </summary>
        [Fact]
        public void SecuritySettings_CommittedAndReadBack()
        {
            const string password = "Pw-7f3c1a9e";
            using (var admin = StandInFixture.LoggedIn())
            {
                Assert.Equal(0, admin.GetSecuritySettings());
                Assert.Equal(0, admin.WriteSecuritySettingsString(CSSecuritySettings.SMTP_USERNAME, "mailer"));
                Assert.Equal(0, admin.WriteSecuritySettingsString(CSSecuritySettings.SMTP_PASSWORD, password));
                Assert.Equal(0, admin.WriteSecuritySettingsInt(CSSecuritySettings.SECURITY_SETTINGS3, 7));
                Assert.Equal(0, admin.CommitSecuritySettings());

                string text;
                int value, available;
                Assert.Equal(0, admin.GetSecuritySettings());
                Assert.Equal(0, admin.ReadSecuritySettingsString(CSSecuritySettings.SMTP_USERNAME, out text, out available));
                Assert.Equal("mailer", text);
                Assert.Equal(0, admin.ReadSecuritySettingsString(CSSecuritySettings.SMTP_PASSWORD, out text, out available));
                Assert.Equal(password, text);
                Assert.Equal(0, admin.ReadSecuritySettingsInt(CSSecuritySettings.SECURITY_SETTINGS3, out value, out available));
                Assert.Equal(7, value);
            }
        }

        /// <summary>
        /// The setter takes the entity as a number, but the reads give it back as text, "1", and
        /// the port as a long, 389L.
        /// </summary>
        [Fact]
        public void LdapConnector_SetThenReadBack()
        {
            using (var admin = StandInFixture.LoggedIn())
            {
                Assert.Equal(0, admin.SetLDAPConnectorProperties(1, "corp", "ldap.example.org", 389, "cn=reader", "pw", "dc=example",
                    "sn", "givenName", "telephoneNumber", "mail", "im", "mobile", "homePhone", "o", "photo"));
                string entity, name, host, login, password, searchBase, last, first, phone, mail, im, mobile, home, company, photo;
                long port, scheme, startTls, certLevel;
                int length;
                Assert.Equal(0, admin.GetLDAPConnectorProperties(out entity, out name, out host, out port, out login, out password,
                    out searchBase, out last, out first, out phone, out mail, out length));
                Assert.Equal(new object[] { "1", "corp", "ldap.example.org", 389L, "cn=reader", "pw", "dc=example", "sn", "givenName", "telephoneNumber", "mail", 1 },
                    new object[] { entity, name, host, port, login, password, searchBase, last, first, phone, mail, length });
                // The enhanced read gives the same first fields plus five more attribute names,
                // and only those five are checked here.
                Assert.Equal(0, admin.GetLDAPConnectorEnhancedProperties(out entity, out name, out host, out port, out login, out password,
                    out searchBase, out last, out first, out phone, out mail, out im, out mobile, out home, out company, out photo, out length));
                Assert.Equal(new[] { "im", "mobile", "homePhone", "o", "photo" }, new[] { im, mobile, home, company, photo });

                // The R52 setter takes three more numbers, which read back as the longs 1, 0 and 2
                // for scheme, startTls and certLevel. The host, port and photo checked show that
                // it replaced the values of the first set.
                Assert.Equal(0, admin.SetLDAPConnectorProperties_R52(2, "corp2", "ldaps.example.org", 636, "cn=r", "pw2", "dc=ex",
                    "sn", "gn", "tel", "mail", "im", "mob", "home", "org", "pic", 1, 0, 2));
                Assert.Equal(0, admin.GetLDAPConnectorEnhancedProperties_R52(out entity, out name, out host, out port, out login, out password,
                    out searchBase, out last, out first, out phone, out mail, out im, out mobile, out home, out company, out photo,
                    out scheme, out startTls, out certLevel, out length));
                Assert.Equal(new object[] { "ldaps.example.org", 636L, "pic", 1L, 0L, 2L, 1 }, new object[] { host, port, photo, scheme, startTls, certLevel, length });
            }
        }

        /// <summary>
        /// Port 0 lets the system choose a free port. The first listener stays started, so a
        /// connection to it completes even though nothing accepts it. The second is stopped at
        /// once, so nothing listens on its port.
        /// </summary>
        [Fact]
        public void LdapConnector_TestReachesTheHostOrSaysWhyNot()
        {
            var listening = new TcpListener(IPAddress.Loopback, 0);
            listening.Start();
            int open = ((IPEndPoint)listening.LocalEndpoint).Port;
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int shut = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            try
            {
                using (var admin = StandInFixture.LoggedIn())
                {
                    string label, message;
                    // A reachable host answers 0. The R52 form aimed at the closed port fails with
                    // REJ_CS_REMOTE_NODE_CONNECTION_FAILED and a label that names the host and
                    // port.
                    Assert.Equal(0, admin.TestLDAPConnectorProperties(1, "corp", "127.0.0.1", open, "", "", "", "", "", "", "", "", "", "", "", "", out label));
                    int code = admin.TestLDAPConnectorProperties_R52(1, "corp", "127.0.0.1", shut, "", "", "", "", "", "", "", "", "", "", "", "", 0, 0, 0, out label);
                    Assert.Equal(CSBase.RallarexError.REJ_CS_REMOTE_NODE_CONNECTION_FAILED, code);
                    Assert.Contains("127.0.0.1:" + shut, label);
                    // GetErrorMessageFromCode gives the same text as the label of the failed test,
                    // host and port included.
                    admin.GetErrorMessageFromCode(code, out message);
                    Assert.Equal(label, message);
                }
            }
            finally
            {
                // Only the open listener needs stopping here; the other was stopped before the
                // test began.
                listening.Stop();
            }
        }
    }
}
