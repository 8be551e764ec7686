/*
 * Sets up the default property set of a user record: the constructor fills the inherited
 * m_hProperties table with one property object per key, keyed by the static string fields declared
 * further down. Text properties start as CSPropertyString values and numeric ones as
 * CSPropertyLong values. Each entry is tagged LEVEL_MAXI, LEVEL_MINI or LEVEL_NONE. The int
 * constants are the values the numeric properties hold, and the zero defaults make a fresh record
 * read as default state, monitor type, direct topology and basic profile. The class is exposed to
 * COM through its attributes.
 */
using System;
using System.Runtime.InteropServices;

namespace AdminCS {
	/// <summary>
	/// AutoDual makes COM clients bind to an interface generated from the public members in
	/// declaration order, so adding, removing or reordering public members changes that interface
	/// for early-bound callers; the fixed Guid keeps the COM class identity the same across builds.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("C32FFCB5-3DB3-47e1-9FEC-E26A9F576315")]
	public class CSUserData : CSData
	{
		/// <summary>
		/// The static key fields are initialized before this instance constructor first runs, so
		/// every key used here already holds its string value. Adding a property means declaring a
		/// key below and assigning its default here; a key that is declared but not assigned here
		/// gets no entry from this constructor.
		/// </summary>
		public CSUserData()
		{
			// Text properties start as a single space rather than an empty string, so code reading
			// a fresh record sees " " until a real value is stored.
			m_hProperties[USER_NAME]            = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_NAME2]            = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);

			m_hProperties[USER_FIRST_NAME]      = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_FIRST_NAME2]      = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);


			m_hProperties[USER_LOGIN_NAME]      = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_MAIN_NUMBER]		= new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_SITE]			= new CSPropertyString(" ", CSProperty.LEVEL_MINI);
			
			// The password status and USER_STATE both start at USER_STATE_DEFAULT (0) rather than
			// USER_STATE_CONFIGURED (1).
			m_hProperties[USER_PWD_STATUS]      = new CSPropertyLong(USER_STATE_DEFAULT, CSProperty.LEVEL_MAXI);

			m_hProperties[USER_DIR_NUMBER]		= new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_EMAIL_ADDRESS]	= new CSPropertyString(" ", CSProperty.LEVEL_MAXI);

			m_hProperties[USER_VMAIL_NOTIF_OPT] = new CSPropertyLong(0, CSProperty.LEVEL_MAXI);
			m_hProperties[USER_EMAIL_NOTIF_ADDRESS] = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);

			// These zero defaults match TYPE_MONITOR, PROFIL_BASIC and TOPOLOGY_DIRECT, so a new
			// record reads as a monitor-type, basic-profile, direct-topology entry.
			m_hProperties[PIMPHONY_TYPE]		= new CSPropertyLong(0, CSProperty.LEVEL_MINI);
			m_hProperties[PIMPHONY_PROFIL]		= new CSPropertyLong(0, CSProperty.LEVEL_MAXI);
			m_hProperties[PIMPHONY_TOPOLOGY]	= new CSPropertyLong(0, CSProperty.LEVEL_MINI);
			m_hProperties[ONLINE_UPDATE_ENABLED] = new CSPropertyLong(0, CSProperty.LEVEL_MINI);
			m_hProperties[ONLINE_UPDATE_CHECK]	= new CSPropertyLong(0, CSProperty.LEVEL_MAXI);
			m_hProperties[ONLINE_UPDATE_AUTO]	= new CSPropertyLong(0, CSProperty.LEVEL_MAXI);
			m_hProperties[ONLINE_UPDATE_TOBEUPDATED]	= new CSPropertyLong(0, CSProperty.LEVEL_MAXI);
			m_hProperties[USER_INCOMING_CALL_NOTIF_OPT]    = new CSPropertyLong(0, CSProperty.LEVEL_MAXI);


			m_hProperties[USER_VMAIL_TYPE]		= new CSPropertyString(" ", CSProperty.LEVEL_MINI);
			// Unlike most entries, this one and the version, state and twin-number entries below
			// use LEVEL_NONE.
			m_hProperties[ONLINE_UPDATE_BY_USER]	= new CSPropertyLong(0, CSProperty.LEVEL_NONE);
			m_hProperties[USER_NOMADIC_RIGHT]   = new CSPropertyLong(0, CSProperty.LEVEL_MAXI);

			m_hProperties[USER_VMAIL_NUMBER]	= new CSPropertyString(" ", CSProperty.LEVEL_MINI);
			m_hProperties[USER_SET_TYPE]		= new CSPropertyString(" ", CSProperty.LEVEL_MINI);

			// Hidden properties
			m_hProperties[PIMPHONY_MAC_ADDRESS]      = new CSPropertyString(" ", CSProperty.LEVEL_MINI);			
			m_hProperties[PIMPHONY_IP_ADDRESS]       = new CSPropertyString(" ", CSProperty.LEVEL_MINI);

			m_hProperties[PIMPHONY_INSTALLED_VERSION] = new CSPropertyString(" ", CSProperty.LEVEL_NONE);
			m_hProperties[PIMPHONY_CURRENT_VERSION]   = new CSPropertyString(" ", CSProperty.LEVEL_NONE);
			
			// Starts with no state bits set; the STATE_ constants below are the bits this value
			// can hold.
			m_hProperties[PIMPHONY_STATE]	     = new CSPropertyLong(0, CSProperty.LEVEL_NONE);
			m_hProperties[USER_TWIN_NUMBER]      = new CSPropertyString(" ", CSProperty.LEVEL_NONE);
			m_hProperties[USER_STATE]	         = new CSPropertyLong(USER_STATE_DEFAULT, CSProperty.LEVEL_MAXI);
			m_hProperties[USER_MOBILE_PHONE_NUMBER] = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_HOME_PHONE_NUMBER] = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_OTHER_PHONE_NUMBER] = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
			m_hProperties[USER_RIGHTS]	= new CSPropertyLong(0, CSProperty.LEVEL_MINI);
            m_hProperties[EXTENSION1] = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
            m_hProperties[EXTENSION2] = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);
            m_hProperties[EXTENSION3] = new CSPropertyString(" ", CSProperty.LEVEL_MAXI);



		}

		// User status
		public const int USER_STATE_DEFAULT = 0;
		public const int USER_STATE_CONFIGURED = 1;

		// PIMphony type
		public const int TYPE_MONITOR = 0;
		public const int TYPE_IP = 1;

		// PIMphony state
		public const int STATE_INSTALLED = 0x01;
		/// <summary>
		/// Each state is its own bit, so several can be held at once in PIMPHONY_STATE: installed
		/// and running together is 0x01 | 0x08 = 0x09, and 0x09 &amp; STATE_RUNNING is nonzero
		/// while 0x09 &amp; STATE_UPDATED is 0.
		/// </summary>
		public const int STATE_UPDATED	 = 0x02;
		public const int STATE_INSERVICE = 0x04;
		public const int STATE_RUNNING	 = 0x08;

		// PIMphony topology
		public const int TOPOLOGY_DIRECT  = 0;
		public const int TOPOLOGY_TAPI21  = 1;

		// PIMphony profil (package)
		public const int PROFIL_BASIC = 0;
		/// <summary>
		/// The profile values run 0 to 3 and are plain numbers, not bits, so only one profile is
		/// held at a time.
		/// </summary>
		public const int PROFIL_PRO   = 1;
		public const int PROFIL_TEAM    = 2;
		public const int PROFIL_OPERATOR= 3;

		/// <summary>
		/// The string values of these fields are the keys the constructor stores under, so changing
		/// a value changes which table entry callers find through that field.
		/// </summary>
		public static string USER_NAME             = "User_name";
		public static string USER_NAME2             = "User_name2";
		public static string USER_FIRST_NAME       = "User_firstName";
		public static string USER_FIRST_NAME2       = "User_firstName2";
		public static string USER_LOGIN_NAME       = "User_loginName";
		public static string USER_MAIN_NUMBER      = "User_mainNumber";
		public static string USER_SITE             = "User_site";
		public static string USER_PWD_STATUS       = "User_pwdStatus";
		public static string USER_TWIN_NUMBER      = "User_twinNumber";
		public static string USER_DIR_NUMBER		 = "User_dirNumber";
		public static string USER_VMAIL_NUMBER	 = "User_vmailNumber";
		public static string USER_EMAIL_ADDRESS	 = "User_emailAddress";
		public static string USER_SET_TYPE		 = "User_setType";
		public static string USER_VMAIL_NOTIF_OPT	 = "User_vmailNotificationOptions";
		public static string USER_EMAIL_NOTIF_ADDRESS	 = "User_emailNotificationAddress";


		public static string PIMPHONY_TYPE		 = "PIMphony_type";
		public static string PIMPHONY_PROFIL		 = "PIMphony_profil";
		public static string PIMPHONY_TOPOLOGY	 = "PIMphony_topology";
		public static string PIMPHONY_MAC_ADDRESS  = "PIMphony_macAddress";
		public static string PIMPHONY_IP_ADDRESS   = "PIMphony_ipAddress";
		public static string ONLINE_UPDATE_ENABLED = "OnlineUpdate_enabled"; // present if the Lormevan business partner enabled the PIMphony online update feature.
		public static string ONLINE_UPDATE_BY_USER = "OnlineUpdate_byUser"; // to be computed (user numbder, state)
		public static string ONLINE_UPDATE_CHECK = "OnlineUpdate_check"; // Admin plug-in check for updates
		public static string ONLINE_UPDATE_AUTO  = "OnlineUpdate_auto"; // enable auto-update by silent start
		public static string ONLINE_UPDATE_TOBEUPDATED  = "OnlineUpdate_toBeUpdated"; // to be updated at next start

		public static string PIMPHONY_INSTALLED_VERSION = "PIMphony_installedVersion";
		public static string PIMPHONY_CURRENT_VERSION   = "PIMphony_currentVersion";
		public static string PIMPHONY_STATE             = "PIMphony_state";
		public static string USER_NOMADIC_RIGHT   = "User_nomadicRight";
		public static string USER_INCOMING_CALL_NOTIF_OPT = "User_incomingCallNotificationOptions";

		public static string USER_VMAIL_TYPE		= "User_vmailType";

		public static string USER_MOBILE_PHONE_NUMBER		= "User_mobilePhoneNumber";
		public static string USER_HOME_PHONE_NUMBER		= "User_homePhoneNumber";
		public static string USER_OTHER_PHONE_NUMBER		= "User_otherPhoneNumber";

		public static string USER_RIGHTS			= "User_rights";

		public static string USER_STATE			= "User_state";

        /// <summary>
        /// The three extension keys are filled like the other editable text fields, with a single
        /// space at LEVEL_MAXI.
        /// </summary>
        public static string EXTENSION1			= "Extension1";
        public static string EXTENSION2			= "Extension2";
        public static string EXTENSION3			= "Extension3";
	}
}
