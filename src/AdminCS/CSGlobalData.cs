/*
 * Defines the property names and the starting value and availability of each property for one
 * site's global data, and fills the inherited table with them in its constructor. Callers pass
 * these constants as names to the by-name getters and setters of CSData. The type chosen for each
 * entry here decides which getter and setter will accept it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace AdminCS {
	[ClassInterface(ClassInterfaceType.AutoDual), GuidAttribute("013D43A6-525B-4298-9D8F-01C2696638F2")]
	public class CSGlobalData: CSData {
        //DB FIELD NAMES
        public const string GUID 				    = "Guid";
		/// <summary>
		/// Key strings are case-sensitive table keys, so callers should pass these constants rather
		/// than retyped literals.
		/// </summary>
		public const string NAME 				    = "Name";
        public const string IP_ADDRESS              = "IPaddress";
        public const string HTTP_PORT               = "HttpPort";
        public const string HTTPS_PORT              = "HttpsPort";
        public const string SITE_TYPE               = "SiteType";
		public const string LAST_SYNC_DATE 		    = "LastSyncDate"; 
		public const string SYNC_INFO              = "SyncInfo";
		public const string LOCAL_PBK_STATE 	    = "LocalPbkState";
		public const string MODEM_NUMBER            = "ModemNumber";
		public const string V24_PORT                = "V24port";
        // Release section
		public const string API_VERSION             = "API_version";
		public const string OXO_RELEASE             = "OXO_release";
		public const string OXO_CPU_ID              = "OXO_cpuid";
		public const string LIB_VERSION             = "LIB_version";
		//Online Update section
		public const string ONLINE_UPDATE_URL       = "OnlineUpdate_url";
		public const string ONLINE_UPDATE_ENABLED   = "OnlineUpdate_enabled";
		public const string ONLINE_UPDATE_BY_USER   = "OnlineUpdate_byUser";
		public const string ONLINE_UPDATE_CHECK     = "OnlineUpdate_check";
		public const string ONLINE_UPDATE_AUTO      = "OnlineUpdate_auto";
		public const string ONLINE_UPDATE_PATH      = "OnlineUpdate_path";
		public const string ONLINE_UPDATE_LAN       = "OnlineUpdate_lan";
		public const string ONLINE_UPDATE_ONE_TOUCH_UPDATE = "OnlineUpdate_OneTouchUpdate";
		//Email notification section
		public const string EMAIL_NOTIF_ACTIVATE    = "EmailNotification_activate";
		/// <summary>
		/// The mask constants are plain bit values, not table keys, so no entry exists under them:
		/// bit0 = 1 here, bit1 = 2 below.
		/// </summary>
		public const int	EMAIL_NOTIF_ACTIVATE_MASK = 1;   //bit0
                                                             //bit1 not used
        public const string EMAIL_NOTIF_SERVER      = "EmailNotification_server";

        public const string EMAIL_NOTIF_IN_SERVICE  = "EmailNotification_InService";
        public const int	EMAIL_NOTIF_IN_SERVICE_MASK	= 2;  //bit1

		//PIMphony section
		public const string PIMPHONY_PROFIL      = "PIMphony_profil";
		public const string PIMPHONY_TOPOLOGY    = "PIMphony_topology";
		public const string PIMPHONY_LAST_VERSION= "PIMphony_lastVersion";
        // preferences Notification
        public const string USER_VMAIL_NOTIF_OPTION         = "User_vmailNotificationOptions";
        public const string DEFAULT_VMAIL_NOTIF_OPTIONS     = "DefaultVmailNotificationOptions";
        public const string DEFAULT_CALL_NOTIF_OPTIONS      = "DefaultCallNotificationOptions";
        //releases sections
        public const string OXO_CUSTOMER_ID_PERSON          = "OXO_customerIDPerson";
        public const string OXO_CUSTOMER_ID_TELEPHONE       = "OXO_customerIDTelephone";
        public const string OXO_CUSTOMER_ID_FAX             = "OXO_customerIDFax";
        public const string OXO_CUSTOMER_ID_NAME            = "OXO_customerIDName";
        public const string OXO_CUSTOMER_ID_ADDRESS         = "OXO_customerIDAddress";
        //pbx system board address
        public const string VOIP_BOARD_ADDRESS              = "VoIPBoardAddress";

        public const string EXTENSION1 = "Extension1";
        public const string EXTENSION2 = "Extension2";
        public const string EXTENSION3 = "Extension3";

        //VALEURS DANS LA BASE
        public const int TOPOLOGY_DIRECT = 0;
        public const int TOPOLOGY_TAPI21 = 1;

        /// <summary>
        /// PIMPHONY_PROFIL and PIMPHONY_TOPOLOGY both start at 0, the same number as PROFIL_BASIC
        /// and TOPOLOGY_DIRECT.
        /// </summary>
        public const int PROFIL_BASIC = 0;
        public const int PROFIL_PRO = 1;
        public const int PROFIL_TEAM = 2;
        public const int PROFIL_OPERATOR = 3;

		public CSGlobalData() {
			// Every name constant above gets one entry, typed as string, long or DateTime. The
			// CSData getters and setters reject a call whose type differs from the one chosen
			// here. The setters do not consult Availability, so READ, WRITE and NC are stored
			// levels that callers read through getPropertyAvailabilityByName.
			m_hProperties[GUID]					= new CSPropertyString(" ",CSProperty.PROPERTY_READ);
			m_hProperties[NAME]					= new CSPropertyString(" ",CSProperty.PROPERTY_WRITE);
			m_hProperties[IP_ADDRESS]			= new CSPropertyString(" ",CSProperty.PROPERTY_WRITE);
			// Ports and other numeric settings start at 0 and are CSPropertyLong, so they must be
			// read with getIntPropertyByName.
			m_hProperties[HTTP_PORT]			= new CSPropertyLong(0,CSProperty.PROPERTY_WRITE);
			m_hProperties[HTTPS_PORT]			= new CSPropertyLong(0,CSProperty.PROPERTY_WRITE);
			m_hProperties[SITE_TYPE]			= new CSPropertyLong(0,CSProperty.PROPERTY_WRITE);
			// LAST_SYNC_DATE is the only DateTime entry, so it is the only name
			// getDateTimePropertyByName and setDateTimePropertyByName accept.
			m_hProperties[LAST_SYNC_DATE]       = new CSPropertyDateTime(DateTime.MinValue, CSProperty.PROPERTY_WRITE);
			// String entries start as " ", the same placeholder CSPropertyString substitutes for
			// empty text.
			m_hProperties[SYNC_INFO]            = new CSPropertyString(" ",CSProperty.PROPERTY_WRITE);
			m_hProperties[LOCAL_PBK_STATE]		= new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
			m_hProperties[MODEM_NUMBER]			= new CSPropertyString(" ",CSProperty.PROPERTY_WRITE);
			m_hProperties[V24_PORT]				= new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
			m_hProperties[API_VERSION]          = new CSPropertyString(" ", CSProperty.PROPERTY_READ);
			m_hProperties[OXO_RELEASE]          = new CSPropertyString(" ", CSProperty.PROPERTY_READ);
			m_hProperties[OXO_CPU_ID]           = new CSPropertyString(" ", CSProperty.PROPERTY_READ);
			// The one entry filled at construction: the version of the assembly holding this
			// class, in Version.ToString's dotted form, e.g. 2.1.0.0.
			m_hProperties[LIB_VERSION]          = new CSPropertyString(Assembly.GetExecutingAssembly().GetName().Version.ToString(), CSProperty.PROPERTY_READ);
			m_hProperties[ONLINE_UPDATE_URL]    = new CSPropertyString (" ",CSProperty.PROPERTY_WRITE);
			m_hProperties[ONLINE_UPDATE_ENABLED]= new CSPropertyLong (0,CSProperty.PROPERTY_WRITE);
			// PROPERTY_NC is 0, the lowest level, and the same value a bare CSProperty starts
			// with.
			m_hProperties[ONLINE_UPDATE_BY_USER]= new CSPropertyLong (0,CSProperty.PROPERTY_NC);
			m_hProperties[ONLINE_UPDATE_CHECK]	= new CSPropertyLong (0,CSProperty.PROPERTY_WRITE);
			m_hProperties[ONLINE_UPDATE_AUTO]	= new CSPropertyLong (0,CSProperty.PROPERTY_NC);
            m_hProperties[ONLINE_UPDATE_ONE_TOUCH_UPDATE] = new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
            // The local variable is used only for this one entry.
            CSPropertyLong prop = new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
            m_hProperties[EMAIL_NOTIF_ACTIVATE] 
                                                = prop;
			m_hProperties[EMAIL_NOTIF_SERVER]	= new CSPropertyString (" ",CSProperty.PROPERTY_WRITE);
			// Unlike the other e-mail entries, this one is READ.
			m_hProperties[EMAIL_NOTIF_IN_SERVICE ]= new CSPropertyLong(0,CSProperty.PROPERTY_READ);
			m_hProperties[PIMPHONY_PROFIL]		= new CSPropertyLong (0,CSProperty.PROPERTY_NC);
			m_hProperties[PIMPHONY_TOPOLOGY]	= new CSPropertyLong (0,CSProperty.PROPERTY_NC);
            m_hProperties[PIMPHONY_LAST_VERSION] = new CSPropertyString(" ", CSProperty.PROPERTY_NC);
			m_hProperties[ONLINE_UPDATE_PATH]   = new CSPropertyString (" ",CSProperty.PROPERTY_NC);
			m_hProperties[ONLINE_UPDATE_LAN]	= new CSPropertyLong (0,CSProperty.PROPERTY_NC);
            //preferences notification
            m_hProperties[USER_VMAIL_NOTIF_OPTION]= new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
            m_hProperties[DEFAULT_VMAIL_NOTIF_OPTIONS]
												 = new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
            m_hProperties[DEFAULT_CALL_NOTIF_OPTIONS] 
                                                 = new CSPropertyLong(0, CSProperty.PROPERTY_WRITE); 
            //releases sections
            m_hProperties[OXO_CUSTOMER_ID_NAME]  = new CSPropertyString(" ", CSProperty.PROPERTY_READ);
            m_hProperties[OXO_CUSTOMER_ID_ADDRESS] = new CSPropertyString(" ", CSProperty.PROPERTY_READ);
            m_hProperties[OXO_CUSTOMER_ID_PERSON]  = new CSPropertyString(" ", CSProperty.PROPERTY_READ);
            m_hProperties[OXO_CUSTOMER_ID_TELEPHONE]= new CSPropertyString(" ", CSProperty.PROPERTY_READ);
            m_hProperties[OXO_CUSTOMER_ID_FAX]		= new CSPropertyString(" ", CSProperty.PROPERTY_READ);
            m_hProperties[VOIP_BOARD_ADDRESS]       = new CSPropertyString(" ", CSProperty.PROPERTY_READ);

            // extensions
            m_hProperties[EXTENSION1]               = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
            m_hProperties[EXTENSION2]               = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
            m_hProperties[EXTENSION3]               = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
        } //Constructeur
	}//class
}//namespace
