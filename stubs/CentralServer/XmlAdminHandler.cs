// Part of the stand-in central server (see Program.cs): the XmlAdmin service.
using System;
using AdminCS.AdminService;
using CSBase;

namespace CentralServer
{
	public class XmlAdminHandler
	{
		readonly ServerState m_state;

		internal XmlAdminHandler(ServerState state)
		{
			m_state = state;
		}

		static RallarexStatus Status(int code)
		{
			return new RallarexStatus { code = code, label = ServerState.Label(code) };
		}

		public RallarexLogonAdminResult loginAdmin(AdminLogin invoke)
		{
			string password;
			var result = new RallarexLogonAdminResult();
			if (invoke.loginName == null || !m_state.Options.Admins.TryGetValue(invoke.loginName, out password))
				result.status = Status(RallarexError.REJ_UNKNOWN_USER);
			else if (password != invoke.password)
				result.status = Status(RallarexError.REJ_INCORRECT_PASSWORD);
			else
			{
				result.sessionId = Guid.NewGuid().ToString("N");
				m_state.Sessions.Add(result.sessionId);
				result.status = Status(RallarexError.TSA_SUCCESS);
			}
			return result;
		}

		public RallarexStatus logoutAdmin(string sessionId)
		{
			int code = m_state.Check(sessionId);
			m_state.Sessions.Remove(sessionId ?? "");
			return Status(code);
		}
	}
}
