/*
 * Drives XmlOxoService, and the request objects from a VERSION_2 OxoServiceFactory, against a
 * server on port 8892. Most tests use the shared server at 127.0.0.1. The clock test and the API
 * 1.x test start their own server on OtherAddress, so their changes never reach the shared one.
 * Each test builds its objects through the factory's Create methods, gets a session by logging in
 * on XmlAdmin, writes a value and reads it back. Some reads are made both by session and by
 * application name. A stale session or an unknown user must come back as the matching refusal
 * code.
 */
using System;
using AdminCS.AdminService;
using CSBase.OxoServiceWrapper;
using Xunit;

namespace AdminCS.Tests
{
    /// <summary>
    /// CSBase's wrapper XmlOxoService, made by OxoServiceFactory, against the stand-in.
    /// </summary>
    [Collection("stand-in")]
    public class OxoServiceTests
    {
        /// <summary>
        /// Each data and request object below comes from this factory, so it has the same version
        /// as the service it is sent to.
        /// </summary>
        readonly OxoServiceFactory m_factory = new OxoServiceFactory(OxoServiceVersion.VERSION_2);

        /// <summary>
        /// The service gets no address from the factory, so its Url must be set here before any
        /// call; port and path are fixed and only the host changes.
        /// </summary>
        XmlOxoService Service(string host = "127.0.0.1")
        {
            XmlOxoService service = m_factory.CreateXmlOxoService();
            service.Url = "http://" + host + ":8892/services/XmlOxo";
            return service;
        }

        /// <summary>
        /// Each call logs in again and returns a new session id; the tests never log these sessions
        /// out.
        /// </summary>
        static string Session(string host = "127.0.0.1")
        {
            var admin = new XmlAdminService { Url = "http://" + host + ":8892/services/XmlAdmin" };
            return admin.loginAdmin(new AdminLogin { loginName = StandInFixture.Login, password = StandInFixture.Password }).sessionId;
        }

        [Fact]
        public void Clock_SetTimeMovesTheServerClock()
        {
            // Moving the clock changes server state, so this runs on a second server of its own,
            // not on the shared one.
            using (StandInFixture.Start(8892, StandInFixture.Release, host: StandInFixture.OtherAddress))
            {
                XmlOxoService service = Service(StandInFixture.OtherAddress);
                // The client's local time goes in the sortable "s" format. Before any set, the
                // status code is ACS_TIME_UP_TO_DATE, not 0.
                OXOTimeResult before = service.getOXOTime(DateTime.Now.ToString("s"));
                Assert.Equal(CSBase.ErrorDefinition.ACS_TIME_UP_TO_DATE, before.status.code);

                setOXOTimeInvoke invoke = m_factory.CreatesetOXOTimeInvoke();
                invoke.sessionId = Session(StandInFixture.OtherAddress);
                invoke.OXOTime = DateTime.Now.AddHours(2);
                Assert.Equal(0, service.setOXOTime(invoke).code);

                OXOTimeResult after = service.getOXOTime(DateTime.Now.ToString("s"));
                Assert.Equal(0, after.status.code);
                // OXODiffTime is a text in seconds. Two hours is 7200 s, and the range allows one
                // second either way between the set and the read.
                Assert.InRange(int.Parse(after.OXODiffTime), 7199, 7201);
                // The server's own time must also read as about two hours ahead, within five
                // seconds either way.
                Assert.InRange(DateTime.Parse(after.OXOTime), DateTime.Now.AddHours(2).AddSeconds(-5), DateTime.Now.AddHours(2).AddSeconds(5));
            }
        }

        /// <summary>
        /// A server that announces API 1.x is served through the OXO400 types, which have no
        /// API_version: that property stays empty though the server holds it.
        /// </summary>
        [Fact]
        public void ApiVersion1_ServerIsReachedThroughTheOxo400Types()
        {
            // The third argument makes this server announce API version "1.3".
            using (StandInFixture.Start(8892, StandInFixture.Release, "1.3", StandInFixture.OtherAddress))
            {
                XmlOxoService probe = Service(StandInFixture.OtherAddress);
                // The version is read twice, once by application name and once with a session, and
                // both give the server's string.
                Assert.Equal("1.3", probe.getAPIVersionFromApp("OXOWebServices"));
                Assert.Equal("1.3", probe.getAPIVersion(Session(StandInFixture.OtherAddress)));

                // Capabilities are read before login. GetAdminProperties must run before any
                // ReadAdminPropertyString.
                using (var admin = new CadminCentralServices())
                {
                    int capabilities, available;
                    string text;
                    Assert.Equal(0, admin.SetConnectionParameters(StandInFixture.OtherAddress, 8892, 0));
                    Assert.Equal(0, admin.GetAdminCapabilities(out capabilities));
                    Assert.Equal(CSBase.ErrorDefinition.ADMIN_WEB_CAPABILITY, capabilities);
                    Assert.Equal(0, admin.LoginAdmin(StandInFixture.Login, StandInFixture.Password));
                    Assert.Equal(0, admin.GetAdminProperties());
                    Assert.Equal(0, admin.ReadAdminPropertyString(CSGlobalData.OXO_RELEASE, out text, out available));
                    Assert.Equal(StandInFixture.Release, text);
                    Assert.Equal(0, admin.ReadAdminPropertyString(CSGlobalData.API_VERSION, out text, out available));
                    Assert.Equal("", text);
                }

                // A VERSION_1 service is created directly to show that the 1.x server also answers
                // calls made through the OXO400 types.
                XmlOxoService v1 = new OxoServiceFactory(OxoServiceVersion.VERSION_1).CreateXmlOxoService();
                v1.Url = "http://" + StandInFixture.OtherAddress + ":8892/services/XmlOxo";
                // Sending a time one minute behind gives a difference of 60 s, checked within one
                // second. The 19-character result has the length of the "s" format,
                // yyyy-MM-ddTHH:mm:ss.
                OXOTimeResult time = v1.getOXOTime(DateTime.Now.AddMinutes(-1).ToString("s"));
                Assert.InRange(int.Parse(time.OXODiffTime), 59, 61);
                Assert.Equal(19, time.OXOTime.Length);
            }
        }

        [Fact]
        public void UserState_SetThenReadBackWithEnumsByName()
        {
            // Runs on the shared server at 127.0.0.1.
            XmlOxoService service = Service();
            string session = Session();

            RallarexForwardState forward = m_factory.CreateRallarexForwardState();
            forward.type = RallarexForwardType.OnBusy;
            forward.targetType = RallarexForwardTargetType.VoiceMail;
            forward.overflowType = RallarexOverflowType.Associate;
            forward.duration = 30;
            // The target number goes in through the keyed property setter and is read back below
            // as the targetNumber field, so both ways reach one value.
            forward.setPropertyValueString(RallarexForwardState.TARGET_NUMBER, "299", false);
            RallarexStaticState fixedState = m_factory.CreateRallarexStaticState();
            fixedState.forwardState = forward;
            // The do-not-disturb flag is also set by key and read back as doNotDisturbActivated.
            fixedState.setPropertyValueBool(RallarexStaticState.DO_NOT_DISTURB_ACTIVATED, true);
            NomadicState nomadic = m_factory.CreateNomadicState();
            nomadic.homeNumber = "0155501234";
            nomadic.nomadicMode = NomadicMode.Home;
            OXOUserState state = m_factory.CreateOXOUserState();
            state.staticState = fixedState;
            state.nomadicState = nomadic;

            SetOXOUserStateInvoke set = m_factory.CreateSetOXOUserStateInvoke();
            set.sessionId = session;
            set.loginName = "frank";
            set.oxoUserState = state;
            // setOXOUserState returns a bare status, where the get calls return a result holding a
            // status.
            Assert.Equal(0, service.setOXOUserState(set).code);

            GetOXOUserStateInvoke get = m_factory.CreateGetOXOUserStateInvoke();
            get.sessionId = session;
            get.loginName = "frank";
            OXOUserFromAppInvoke fromApp = m_factory.CreateOXOUserFromAppInvoke();
            fromApp.loginName = "frank";
            fromApp.app = "HCM";
            // The same checks run on the session read and on the read by application name, which
            // takes only a login and an app.
            foreach (GetOXOUserStateResult result in new[] { service.getOXOUserState(get), service.getOXOUserStateFromApp(fromApp) })
            {
                Assert.Equal(0, result.status.code);
                RallarexForwardState back = result.oxoUserState.staticState.forwardState;
                Assert.Equal(RallarexForwardType.OnBusy, back.type);
                Assert.Equal(RallarexForwardTargetType.VoiceMail, back.targetType);
                Assert.Equal(RallarexOverflowType.Associate, back.overflowType);
                Assert.Equal(30, back.duration);
                Assert.Equal("299", back.targetNumber);
                Assert.True(result.oxoUserState.staticState.doNotDisturbActivated);
                Assert.Equal(NomadicMode.Home, result.oxoUserState.nomadicState.nomadicMode);
                Assert.Equal("0155501234", result.oxoUserState.nomadicState.homeNumber);
            }
            // The same request with an unknown login is refused with REJ_CS_USER_NOT_EXISTS
            // instead of returning an empty state.
            get.loginName = "nobody";
            Assert.Equal(CSBase.RallarexError.REJ_CS_USER_NOT_EXISTS, service.getOXOUserState(get).status.code);
        }

        [Fact]
        public void NetworkProperties_NodesSetThenReadBack()
        {
            XmlOxoService service = Service();
            // Only the first node gets an HTTP port. The second has only a name.
            OXONode first = m_factory.CreateOXONode(), second = m_factory.CreateOXONode();
            first.setPropertyValueString(OXONode.NAME, "north", false);
            first.setPropertyValueLong(OXONode.HTTP_PORT, 8892);
            second.setPropertyValueString(OXONode.NAME, "south", false);
            NetworkGlobalProperties network = m_factory.CreateNetworkGlobalProperties();
            // The nodes come back in the order they were set: north, then south.
            network.setOxoNodes(new[] { first, second });
            SetNetworkGlobalPropertiesInvoke invoke = m_factory.CreateSetNetworkGlobalPropertiesInvoke();
            invoke.sessionId = Session();
            invoke.networkGlobalProperties = network;
            Assert.Equal(0, service.setNetworkGlobalProperties(invoke).status.code);

            // One read uses a fresh session and the other uses only the application name. Both
            // must return the nodes just set.
            foreach (GetNetworkGlobalPropertiesResult result in new[] { service.getNetworkGlobalProperties(Session()), service.getNetworkGlobalPropertiesFromApp("HCM") })
            {
                Assert.Equal(0, result.status.code);
                OXONode[] nodes = result.networkGlobalProperties.getOxoNodes();
                Assert.Equal(new[] { "north", "south" }, Array.ConvertAll(nodes, n => n.getPropertyValueString(OXONode.NAME)));
                Assert.Equal(8892, nodes[0].getPropertyValueLong(OXONode.HTTP_PORT));
            }
            // Any text that is not an open session id is refused with REJ_BAD_SESSIONID.
            Assert.Equal(CSBase.RallarexError.REJ_BAD_SESSIONID, service.getNetworkGlobalProperties("stale").status.code);
        }

        [Fact]
        public void ReadsForAnApplication_NeedNoSession()
        {
            XmlOxoService service = Service();
            // Writing the profile needs a session; the two FromApp reads after it take only an
            // application name.
            setOXOUserProfileInvoke set = m_factory.CreatesetOXOUserProfileInvoke();
            OXOuserProfile profile = m_factory.CreateOXOuserProfile();
            profile.setPropertyValueString(OXOuserProfile.MAIN_NUMBER, "250", false);
            set.sessionId = Session();
            set.loginName = "grace";
            set.oxoUserProfile = profile;
            Assert.Equal(0, service.setOXOUserProfile(set).status.code);

            OXOGlobalPropertiesResult globals = service.getOXOGlobalPropertiesFromApp("HCM");
            Assert.Equal(0, globals.status.code);
            // The global properties carry the release the server was started with.
            Assert.Equal(StandInFixture.Release, globals.oxoGlobalProperties.getPropertyValueString(OXOGlobalProperties.OXO_RELEASE));
            OXOUserFromAppInvoke invoke = m_factory.CreateOXOUserFromAppInvoke();
            invoke.loginName = "grace";
            invoke.app = "HCM";
            OXOuserProfileResult user = service.getOXOUserProfileFromApp(invoke);
            Assert.Equal(0, user.status.code);
            Assert.Equal("250", user.oxoUserProfile.getPropertyValueString(OXOuserProfile.MAIN_NUMBER));
        }

        [Fact]
        public void Licences_AreAlwaysRefused()
        {
            XmlOxoService service = Service();
            string session = Session();
            // The call itself succeeds with status 0, but the result is Refused, with no profile
            // type and soft release 0.
            RallarexGetLicenseResult licence = service.GetOXOAppLicense(session);
            Assert.Equal(0, licence.status.code);
            Assert.Equal(RallarexLicenseResultInfo.Refused, licence.result);
            Assert.Equal(RallarexProfileType.None, licence.licAppObtained);
            Assert.Equal(0, licence.licSoftRelease);
            RallarexLicenseAppInfo info = service.GetOxoAppLicenseInfo(session, 1, 1);
            Assert.Equal(0, info.status.code);
            Assert.Equal(0, info.licAppTotal);
            // Freeing a licence that was never granted still returns 0.
            Assert.Equal(0, service.FreeOxoAppLicense(session).code);
            // The session is checked even though the licence is always refused.
            Assert.Equal(CSBase.RallarexError.REJ_BAD_SESSIONID, service.GetOXOAppLicense("stale").status.code);
        }
    }
}
