// Part of the stand-in central server (see Program.cs): the XmlOxo service as servers of API 1.x
// offer it, on the same data as the API 2.x service.
using System;
using System.Linq;
using CSBase;
using CSBase.OxoServiceOXO400;

namespace CentralServer
{
	public class XmlOxo400Handler
	{
		readonly ServerState m_state;

		internal XmlOxo400Handler(ServerState state)
		{
			m_state = state;
		}

		static RallarexStatus Status(int code)
		{
			return new RallarexStatus { code = code, label = ServerState.Label(code) };
		}

		public OXOGlobalPropertiesResult getOXOGlobalProperties(string sessionId)
		{
			int code = m_state.Check(sessionId);
			return new OXOGlobalPropertiesResult { status = Status(code),
				oxoGlobalProperties = code == 0 ? (OXOGlobalProperties)ServerState.Copy(m_state.Globals, typeof(OXOGlobalProperties)) : null };
		}

		public RallarexStatus setOXOGlobalProperties(OXOGlobalPropertiesInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
			{
				invoke.oxoGlobalProperties.oxo_release = m_state.Globals.oxo_release;
				ServerState.Overlay(invoke.oxoGlobalProperties, m_state.Globals);
			}
			return Status(code);
		}

		/// <summary>
		/// API 1.x carries the times as text; a remote time that does not parse is taken as the
		/// server's own, as the client takes it.
		/// </summary>
		public OXOTimeResult getOXOTime(string remoteTime)
		{
			DateTime remote;
			if (!DateTime.TryParse(remoteTime, out remote))
				remote = m_state.Now;
			string difference;
			int code = m_state.CompareTime(remote, out difference);
			return new OXOTimeResult { status = Status(code), OXOTime = m_state.Now.ToLocalTime().ToString("s"), OXODiffTime = difference };
		}

		public OXOuserProfileResult getOXOUserProfile(getOXOuserProfileInvoke invoke)
		{
			CSBase.OxoService.OXOuserProfile profile = null;
			int code = m_state.Check(invoke.sessionId);
			if (code == 0)
				code = m_state.Find(invoke.loginName, out profile);
			return new OXOuserProfileResult { status = Status(code), oxoUserProfile = (OXOuserProfile)ServerState.Copy(profile, typeof(OXOuserProfile)) };
		}

		public AdminStatus setOXOUserProfile(setOXOUserProfileInvoke invoke)
		{
			int code = m_state.Check(invoke.sessionId);
			if (code == 0 && (invoke.oxoUserProfile == null || string.IsNullOrEmpty(invoke.loginName)))
				code = RallarexError.REJ_INCORRECT_PARAMETERS;
			if (code == 0)
			{
				CSBase.OxoService.OXOuserProfile stored = m_state.Users.FirstOrDefault(u => u.loginName == invoke.loginName);
				if (stored == null)
					m_state.Users.Add(stored = new CSBase.OxoService.OXOuserProfile());
				ServerState.Overlay(invoke.oxoUserProfile, stored);
				stored.loginName = invoke.loginName;
			}
			return new AdminStatus { status = Status(code) };
		}
	}
}
