// Part of the stand-in central server (see Program.cs): what it keeps in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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

		public readonly Dictionary<string, OXOUserState> States = new Dictionary<string, OXOUserState>();
		public NetworkGlobalProperties Network = new NetworkGlobalProperties();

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
		/// Compares the caller's time with the server's: the up-to-date code when they agree within
		/// two seconds (the caller's text drops the fraction, and the call takes its time), and the
		/// difference as a duration in seconds ("PT42S").
		/// </summary>
		public int CompareTime(DateTime remote, out string difference)
		{
			int seconds = (int)(Now - remote.ToUniversalTime()).TotalSeconds;
			difference = (seconds < 0 ? "-PT" : "PT") + Math.Abs(seconds) + "S";
			return Math.Abs(seconds) <= 2 ? ErrorDefinition.ACS_TIME_UP_TO_DATE : ErrorDefinition.ACS_OK;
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

		/// <summary>
		/// Copies a value into the given type of the other API version: same-named properties,
		/// enums by name.
		/// </summary>
		public static object Copy(object source, Type type)
		{
			if (source == null || type.IsPrimitive || type == typeof(string) || type == typeof(DateTime))
				return source;
			if (type.IsEnum)
				return Enum.Parse(type, source.ToString());
			if (type.IsArray)
			{
				var from = (Array)source;
				Array to = Array.CreateInstance(type.GetElementType(), from.Length);
				for (int i = 0; i < from.Length; i++)
					to.SetValue(Copy(from.GetValue(i), type.GetElementType()), i);
				return to;
			}
			return Overlay(source, Activator.CreateInstance(type));
		}

		/// <summary>
		/// Writes each property of the source onto the target's property of the same name.
		/// </summary>
		public static object Overlay(object source, object target)
		{
			foreach (PropertyInfo to in target.GetType().GetProperties())
			{
				PropertyInfo from = source.GetType().GetProperty(to.Name);
				if (from != null)
					to.SetValue(target, Copy(from.GetValue(source, null), to.PropertyType), null);
			}
			return target;
		}
	}
}
