// Part of the stand-in central server (see Program.cs): the XmlOxo service, API 2.x.
using System;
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

		/// <summary>
		/// The server's time and its difference to the caller's, in whole seconds; the up-to-date
		/// code when they agree.
		/// </summary>
		public OXOTimeResult getOXOTime(DateTime remoteTime)
		{
			DateTime now = m_state.Now;
			int difference = (int)Math.Round((now - remoteTime.ToUniversalTime()).TotalSeconds);
			return new OXOTimeResult
			{
				status = Status(difference == 0 ? ErrorDefinition.ACS_TIME_UP_TO_DATE : ErrorDefinition.ACS_OK),
				OXOTime = now,
				OXODiffTime = (difference < 0 ? "-PT" : "PT") + Math.Abs(difference) + "S",
			};
		}
	}
}
