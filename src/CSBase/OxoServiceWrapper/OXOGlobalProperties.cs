/*
 * Wraps a system's global properties object. It lists the inner property names as constants and
 * adds typed access to the available languages and the short user list. The private constants back
 * the two getters below. The public ones name inner properties that have no dedicated accessor in
 * this class. The object is built through the factory from the generated class name, or wraps an
 * existing inner value with a given version.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class OXOGlobalProperties
		:OxoFieldAccessor
	{
		/// <summary>
		/// Each value is the exact inner property name used in a reflection lookup. A spelling
		/// change therefore fails at run time, not at compile time.
		/// </summary>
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
	
		/// <summary>
		/// The lowercase p in v24port is part of the inner name and must stay as written.
		/// </summary>
		public const string V24_PORT = "v24port";
	
		public const string API_VERSION = "api_version";
	
		public const string DEFAULT_CALL_NOTIF_OPTIONS = "defaultCallNotificationOptions";
	
		public const string DEFAULT_ONLINE_UPDATE_AUTO = "defaultOnlineUpdate_auto";
	
		public const string DEFAULT_ONLINE_UPDATE_BY_USER = "defaultOnlineUpdate_byUser";
	
		public const string DEFAULT_ONLINE_UPDATE_CHECK = "defaultOnlineUpdate_check";
	
		public const string DEFAULT_ONLINE_UPDATE_ENABLED = "defaultOnlineUpdate_enabled";
	
		public const string DEFAULT_PIMPHONY_PROFIL = "defaultPimphony_profil";
	
		public const string DEFAULT_PIMPHONY_TOPOLOGY = "defaultPimphony_topology";
	
		public const string DEFAULT_VMAIL_NOTIF_OPTIONS = "defaultVmailNotificationOptions";
	
		public const string EXTENSION1 = "extension1";
	
		public const string EXTENSION2 = "extension2";
	
		public const string EXTENSION3 = "extension3";
	
		public const string ONLINE_UPDATE_LAN = "onlineUpdate_lan";
	
		public const string ONLINE_UPDATE_ONE_TOUCH_UPDATE = "onlineUpdate_oneTouchUpdate";
	
		public const string ONLINE_UPDATE_PATH = "onlineUpdate_path";
	
		public const string ONLINE_UPDATE_URL = "onlineUpdate_url";

		public const string OXO_CPUID = "oxo_cpuid";
	
		public const string OXO_CUSTOMER_FAX = "oxo_customerFax";
	
		public const string OXO_CUSTOMER_ID_ADDRESS = "oxo_customerIDAddress";
	
		public const string OXO_CUSTOMER_ID_NAME = "oxo_customerIDName";
	
		public const string OXO_CUSTOMER_ID_PERSON = "oxo_customerIDPerson";
	
		public const string OXO_CUSTOMER_PHONE = "oxo_customerPhone";
	
		public const string OXO_RELEASE = "oxo_release";
	
		public const string PIMPHONY_LAST_VERSION = "pimphony_lastVersion";
	
		public const string VMAIL_NOTIF_IN_SERVICE = "vmailNotification_inService";
	
		public const string VMAIL_NOTIF_SERVER = "vmailNotification_server";
	
		public const string VOIP_BOARD_ADDRESS = "voIpBoardAddress";
	
		/// <summary>
		/// These two are private, so they are read only through the methods of this class.
		/// </summary>
		private const string AVAILABLE_LANGUAGES = "availableLanguages";
	
		private const string SHORT_OXO_USER = "shortOXOUser";

		public OXOGlobalProperties(OxoServiceFactory factory)
			:base(factory.version)
		{
			string className = typeof(CSBase.OxoService.OXOGlobalProperties).Name;
			m_inner = factory.CreateInstance(className);
		}

		public OXOGlobalProperties(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public string[] getAvailableLanguages()
		{
			  // Delegates to the inherited getPropertyValue and casts the result to string[]. A
			  // non-null value of another type throws InvalidCastException.
			  return (string[])getPropertyValue(AVAILABLE_LANGUAGES);
		}

		public ShortOXOUser[] getShortOXOUsers()
		{
            // The PropertyInfo is checked before use, so an inner type that lacks the field raises
            // FieldNotPresentException instead of a NullReferenceException from GetValue.
            PropertyInfo property = m_inner.GetType().GetProperty(SHORT_OXO_USER);
            if(property == null)
                  throw new FieldNotPresentException();

            object[] shortUsers = (object[])property.GetValue(m_inner, null);
            ShortOXOUser[] shortOXOUsers = null;
            int length = 0;
            // A null inner array gives an empty result. Otherwise each element is wrapped with
            // this instance's version, in the same order; for example, three inner users yield
            // three ShortOXOUser wrappers.
            if (shortUsers != null)
                   length = shortUsers.Length;
            shortOXOUsers = new ShortOXOUser[length];
            for (int i = 0; i < shortOXOUsers.Length; i++)
            {
              shortOXOUsers[i] = new ShortOXOUser(shortUsers[i], version); 
            }
                   
            return (shortOXOUsers);
		}
		
		public void setShortOXOUsers(ShortOXOUser[] shortOXOUsers)
		{

	    }


	}
}
