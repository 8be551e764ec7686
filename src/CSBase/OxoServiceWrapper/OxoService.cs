/*
 * Wraps objects of the CSBase.OxoService types, which the factory creates from a type name, so
 * callers use them without naming those types directly. The record wrappers pass the factory's
 * version to OxoFieldAccessor and keep the created object in m_inner. The Invoke wrappers write
 * request properties onto their inner object by reflection. A caller builds an Invoke wrapper
 * first, then sets sessionId and, for the set request, an OXOSecuritySettings wrapper whose inner
 * object is handed over.
 */
namespace CSBase.OxoServiceWrapper
{
	public class OXONode : OxoFieldAccessor
	{
		public const string GUID = "guid";
		public const string NAME = "name";
		public const string IP_ADDRESS = "ipAddress";
		public const string HTTP_PORT = "httpPort";
		public const string HTTPS_PORT = "httpsPort";
		public const string SITE_TYPE = "siteType";
		public const string LAST_SYNC_DATE = "lastSyncDate";
		public const string SYNC_INFO = "syncInfo";
		public const string LOCAL_PBK_STATE = "localPbkState";
		public const string MODEM_NUMBER = "modemNumber";
		public const string V24_PORT = "v24port";
		public const string API_VERSION = "api_version";

		/// <summary>
		/// Only the simple type name reaches the factory, so which concrete object is created
		/// depends on how the factory resolves that name.
		/// </summary>
		public OXONode(OxoServiceFactory factory) : base(factory.version)
		{
			string name = typeof(CSBase.OxoService.OXONode).Name;
			m_inner = factory.CreateInstance(name);
		}

		/// <summary>
		/// Wraps an existing object without a factory; the caller must supply the version that
		/// object belongs to.
		/// </summary>
		public OXONode(object inner, OxoServiceVersion version) : base(version)
		{
			m_inner = inner;
		}
	}

	public class OXOSecuritySettings : OxoFieldAccessor
	{
		public const string SMTP_USERNAME = "SMTPUserName";
		public const string SMTP_PASSWORD = "SMTPPassword";
		public const string ADMIN_EMAILID = "AdminEmailID";
		public const string SECURITY_SETTINGS1 = "SecuritySetting1";
		public const string SECURITY_SETTINGS2 = "SecuritySetting2";
		public const string SECURITY_SETTINGS3 = "SecuritySetting3";
		public const string SECURITY_SETTINGS4 = "SecuritySetting4";

		public OXOSecuritySettings(OxoServiceFactory factory) : base(factory.version)
		{
			string name = typeof(CSBase.OxoService.OXOSecuritySettings).Name;
			m_inner = factory.CreateInstance(name);
		}

		public OXOSecuritySettings(object inner, OxoServiceVersion version) : base(version)
		{
			m_inner = inner;
		}
	}

	public class ShortOXOUser : OxoFieldAccessor
	{
		public const string NAME = "name";
		public const string NAME2 = "name2";
		public const string FIRST_NAME = "firstName";
		public const string FIRST_NAME2 = "firstName2";
		public const string LOGIN_NAME = "loginName";
		public const string MAIN_NUMBER = "mainNumber";
		public const string SITE = "site";
		public const string PWD_STATUS = "pwdStatus";
		public const string EXTENSION1 = "extension1";
		public const string EXTENSION2 = "extension2";
		public const string EXTENSION3 = "extension3";

		/// <summary>
		/// This is the only constructor, so a ShortOXOUser always wraps an object obtained
		/// elsewhere rather than one the factory builds.
		/// </summary>
		public ShortOXOUser(object inner, OxoServiceVersion version) : base(version)
		{
			m_inner = inner;
		}
	}

	public class GetOXOSecuritySettingsInvoke
	{
		/// <summary>
		/// Holds the factory-created request object that the setters below modify in place.
		/// </summary>
		public object m_inner = null;

		private const string SESSION_ID = "sessionId";

		public GetOXOSecuritySettingsInvoke(OxoServiceFactory factory)
		{
			string name = typeof(CSBase.OxoService.GetOXOSecuritySettingsInvoke).Name;
			m_inner = factory.CreateInstance(name);
		}

		public string sessionId
		{
			set {
				// GetProperty returns null when the inner type has no public sessionId property,
				// and the SetValue call then throws a NullReferenceException.
				m_inner.GetType().GetProperty(SESSION_ID)
				       .SetValue(m_inner, value, null);
			}
		}
	}

	public class SetOXOSecuritySettingsInvoke
	{
		public object m_inner = null;

		private const string SESSION_ID = "sessionId";
		private const string OXO_SECURITY_SETTINGS = "oxoSecuritySettings";

		public SetOXOSecuritySettingsInvoke(OxoServiceFactory factory)
		{
			string name = typeof(CSBase.OxoService.SetOXOSecuritySettingsInvoke).Name;
			m_inner = factory.CreateInstance(name);
		}

		public string sessionId
		{
			set {
				m_inner.GetType().GetProperty(SESSION_ID).SetValue(m_inner, value, null);
			}
		}

		public OXOSecuritySettings oxoSecuritySettings
		{
			set {
				// Hands over the wrapper's inner object rather than the wrapper itself; a null
				// argument throws as soon as value.m_inner is read.
				m_inner.GetType().GetProperty(OXO_SECURITY_SETTINGS).SetValue(m_inner, value.m_inner, null);
			}
		}
	}
}
