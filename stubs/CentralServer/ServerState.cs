// Part of the stand-in central server (see Program.cs): what it keeps in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using CSBase;
using CSBase.OxoService;

namespace CentralServer
{
	class ServerState
	{
		public readonly StandInOptions Options;
		public readonly HashSet<string> Sessions = new HashSet<string>();
		public TimeSpan ClockOffset = TimeSpan.Zero;
		public OXOGlobalProperties Globals = new OXOGlobalProperties();
		public readonly List<OXOuserProfile> Users = new List<OXOuserProfile>();
		public OXOSecuritySettings Security = new OXOSecuritySettings();
		public LDAPConnectors Ldap = new LDAPConnectors { oxoLDAPConnector1 = new LDAPConnectorProperties
		{
			globalEntity = "", globalName = "", connHostIPaddr = "", connLogin = "", connPassword = "", searchBase = "",
			attrMapLastName = "", attrMapFirstName = "", attrMapMainPhoneNumber = "", attrMapEmail = "", attrMapIm = "",
			attrMapMobilePhoneNumber = "", attrMapHomePhoneNumber = "", attrMapCompanyName = "", attrMapPhotoLink = "",
		} };

		public ServerState(StandInOptions options)
		{
			Options = options;
			Globals.oxo_release = options.Release;
			Globals.api_version = options.ApiVersion;
		}

		/// <summary>
		/// The profile stored under this login name, else the one user of this main number:
		/// 0 and the profile, or the code that says why there is none.
		/// </summary>
		public int Find(string loginOrNumber, out OXOuserProfile profile)
		{
			profile = Users.FirstOrDefault(u => u.loginName == loginOrNumber);
			if (profile != null)
				return RallarexError.TSA_SUCCESS;
			OXOuserProfile[] onLine = Users.Where(u => u.mainNumber == loginOrNumber).ToArray();
			if (onLine.Length > 1)
				return RallarexError.REJ_CS_MANY_USERS_ON_THIS_LINE;
			profile = onLine.FirstOrDefault();
			return profile != null ? RallarexError.TSA_SUCCESS : RallarexError.REJ_CS_USER_NOT_EXISTS;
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
