// Part of the stand-in central server (see Program.cs): what it keeps in memory.
using System;
using System.Collections.Generic;
using CSBase;

namespace CentralServer
{
	class ServerState
	{
		public readonly StandInOptions Options;
		public readonly HashSet<string> Sessions = new HashSet<string>();
		public TimeSpan ClockOffset = TimeSpan.Zero;

		public ServerState(StandInOptions options)
		{
			Options = options;
		}

		public DateTime Now
		{
			get { return DateTime.UtcNow + ClockOffset; }
		}

		/// <summary>
		/// 0 for a session an admin login gave, else the bad-session code.
		/// </summary>
		public int Check(string sessionId)
		{
			return sessionId != null && Sessions.Contains(sessionId) ? RallarexError.TSA_SUCCESS : RallarexError.REJ_BAD_SESSIONID;
		}

		public static string Label(int code)
		{
			return RallarexError.GetMessageFromError(code);
		}
	}
}
