// Part of the stand-in central server (see Program.cs): the XmlOxo service, API 2.x.
using System;
using System.Net.Sockets;
using CSBase;
using CSBase.OxoService;

namespace CentralServer
{
	public class XmlOxoHandler
	{
		readonly ServerState m_state;

		internal XmlOxoHandler(ServerState state)
		{
			m_state = state;
		}

		static RallarexStatus Status(int code)
		{
			return new RallarexStatus { code = code, label = ServerState.Label(code) };
		}

		public string getAPIVersion(string sessionId)
		{
			return m_state.Options.ApiVersion;
		}

		public string getAPIVersionFromApp(string app)
		{
			return m_state.Options.ApiVersion;
		}

		public OXOTimeResult getOXOTime(DateTime remoteTime)
		{
			string difference;
			int code = m_state.CompareTime(remoteTime, out difference);
			return new OXOTimeResult { status = Status(code), OXOTime = m_state.Now, OXODiffTime = difference };
		}

		public OXOGlobalPropertiesResult getOXOGlobalProperties(string sessionId)
		{
			int code = m_state.Check(sessionId);
			return new OXOGlobalPropertiesResult { status = Status(code), oxoGlobalProperties = code == 0 ? m_state.Globals : null };
		}

		/// <summary>
		/// Stores the properties as sent, but for the release and the API version, which the
		/// start gave and no write changes.
		/// </summary>
		public RallarexStatus setOXOGlobalProperties(OXOGlobalPropertiesInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
			{
				OXOGlobalProperties stored = invoke.oxoGlobalProperties;
				stored.oxo_release = m_state.Globals.oxo_release;
				stored.api_version = m_state.Globals.api_version;
				m_state.Globals = stored;
			}
			return Status(code);
		}

		/// <summary>
		/// The profile of a login name, or of the one user of a main number.
		/// </summary>
		public OXOuserProfileResult getOXOUserProfile(getOXOuserProfileInvoke invoke)
		{
			OXOuserProfile profile = null;
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
				code = m_state.Find(invoke.loginName, out profile);
			return new OXOuserProfileResult { status = Status(code), oxoUserProfile = profile };
		}

		/// <summary>
		/// Creates or replaces the profile stored under the login name.
		/// </summary>
		public AdminStatus setOXOUserProfile(setOXOUserProfileInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0 && (invoke.oxoUserProfile == null || string.IsNullOrEmpty(invoke.loginName)))
				code = RallarexError.REJ_INCORRECT_PARAMETERS;
			if (code == 0)
			{
				m_state.Users.RemoveAll(u => u.loginName == invoke.loginName);
				invoke.oxoUserProfile.loginName = invoke.loginName;
				m_state.Users.Add(invoke.oxoUserProfile);
			}
			return new AdminStatus { status = Status(code) };
		}

		public GetOXOSecuritySettingsResult getOXOSecuritySettings(GetOXOSecuritySettingsInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			return new GetOXOSecuritySettingsResult { status = Status(code), oxoSecuritySettings = code == 0 ? m_state.Security : null };
		}

		public RallarexStatus setOXOSecuritySettings(SetOXOSecuritySettingsInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
				m_state.Security = invoke.oxoSecuritySettings;
			return Status(code);
		}

		public LDAPConnectorPropertiesResult getLDAPConnectorProperties(string sessionId)
		{
			int code = m_state.Check(sessionId);
			return new LDAPConnectorPropertiesResult { status = Status(code), oxoLDAPConnectors = code == 0 ? m_state.Ldap : new LDAPConnectors() };
		}

		public RallarexStatus setLDAPConnectorProperties(LDAPConnectorPropertiesInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
				m_state.Ldap = invoke.oxoLDAPConnectors;
			return Status(code);
		}

		/// <summary>
		/// Tests the connector for real: opens a TCP connection to its host and port.
		/// </summary>
		public RallarexStatus testLDAPConnectorProperties(testLDAPConnectorPropertiesInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code != 0)
				return Status(code);
			LDAPConnectorProperties connector = invoke.oxoLDAPConnector;
			try
			{
				using (var client = new TcpClient())
				{
					if (!client.ConnectAsync(connector.connHostIPaddr, (int)connector.connHostPort).Wait(5000))
						throw new TimeoutException("no answer within 5 s");
				}
				return Status(RallarexError.TSA_SUCCESS);
			}
			catch (Exception e)
			{
				Exception cause = e is AggregateException ? e.InnerException : e;
				return new RallarexStatus
				{
					code = RallarexError.REJ_CS_REMOTE_NODE_CONNECTION_FAILED,
					label = "ERROR - LDAPServerUnreachable " + connector.connHostIPaddr + ":" + connector.connHostPort + " (" + cause.Message + ")",
				};
			}
		}

		/// <summary>
		/// Moves the server's clock to the given time.
		/// </summary>
		public RallarexStatus setOXOTime(setOXOTimeInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
				m_state.ClockOffset = invoke.OXOTime.ToUniversalTime() - DateTime.UtcNow;
			return Status(code);
		}

		public OXOGlobalPropertiesResult getOXOGlobalPropertiesFromApp(string app)
		{
			return new OXOGlobalPropertiesResult { status = Status(RallarexError.TSA_SUCCESS), oxoGlobalProperties = m_state.Globals };
		}

		public OXOuserProfileResult getOXOUserProfileFromApp(OXOUserFromAppInvoke app)
		{
			OXOuserProfile profile;
			int code = m_state.Find(app.loginName, out profile);
			return new OXOuserProfileResult { status = Status(code), oxoUserProfile = profile };
		}

		public RallarexStatus setOXOUserState(SetOXOUserStateInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0 && (invoke.oxoUserState == null || string.IsNullOrEmpty(invoke.loginName)))
				code = RallarexError.REJ_INCORRECT_PARAMETERS;
			if (code == 0)
				m_state.States[invoke.loginName] = invoke.oxoUserState;
			return Status(code);
		}

		public GetOXOUserStateResult getOXOUserState(GetOXOUserStateInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			return code == 0 ? State(invoke.loginName) : new GetOXOUserStateResult { status = Status(code) };
		}

		public GetOXOUserStateResult getOXOUserStateFromApp(OXOUserFromAppInvoke app)
		{
			return State(app.loginName);
		}

		GetOXOUserStateResult State(string loginName)
		{
			OXOUserState state;
			m_state.States.TryGetValue(loginName ?? "", out state);
			return new GetOXOUserStateResult { status = Status(state != null ? RallarexError.TSA_SUCCESS : RallarexError.REJ_CS_USER_NOT_EXISTS), oxoUserState = state };
		}

		public SetNetworkGlobalPropertiesResult setNetworkGlobalProperties(SetNetworkGlobalPropertiesInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
				m_state.Network = invoke.networkGlobalProperties;
			return new SetNetworkGlobalPropertiesResult { status = Status(code) };
		}

		public GetNetworkGlobalPropertiesResult getNetworkGlobalProperties(string sessionId)
		{
			int code = m_state.Check(sessionId);
			return new GetNetworkGlobalPropertiesResult { status = Status(code), networkGlobalProperties = code == 0 ? m_state.Network : null };
		}

		public GetNetworkGlobalPropertiesResult getNetworkGlobalPropertiesFromApp(string app)
		{
			return new GetNetworkGlobalPropertiesResult { status = Status(RallarexError.TSA_SUCCESS), networkGlobalProperties = m_state.Network };
		}

		/// <summary>
		/// Licences are always refused: the stand-in has none to give.
		/// </summary>
		public RallarexGetLicenseResult GetLicense(string sessionId)
		{
			return new RallarexGetLicenseResult
			{
				status = Status(m_state.Check(sessionId)),
				result = RallarexLicenseResultInfo.Refused,
				licType = RallarexLicenseType.None,
				licAppRequested = RallarexProfileType.None,
				licAppObtained = RallarexProfileType.None,
			};
		}

		public RallarexStatus FreeLicense(string sessionId)
		{
			return Status(m_state.Check(sessionId));
		}

		public RallarexLicenseAppInfo GetLicenseInfo(string sessionId, ushort licType, ushort licId)
		{
			return new RallarexLicenseAppInfo { status = Status(m_state.Check(sessionId)) };
		}
	}
}
