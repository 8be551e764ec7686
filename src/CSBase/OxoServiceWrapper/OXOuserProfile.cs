/*
 * Wraps a user profile object. The constants name its inner properties. The two typed properties
 * convert between the inner call-log and voicemail notification options and their
 * NotifyCallLogOptions and NotifyVoiceMailOptions wrappers, which carry no version. Each get wraps
 * whatever object the inner property holds at that moment, and each set writes the wrapper's
 * m_inner back into the profile.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class OXOuserProfile
		:OxoFieldAccessor
	{
		/// <summary>
		/// This constant and VMAIL_NOTIFICATION_OPTIONS are private, so only the typed properties
		/// below use them.
		/// </summary>
		private const string CALL_NOTIFICATION_OPTIONS = "callNotificationOptions";
	
		/// <summary>
		/// Every constant must equal the inner property name exactly, including underscores as in
		/// onlineUpdate_auto and user_state, because lookups are by string at run time.
		/// </summary>
		public const string EMAIL_ADDRESS = "emailAddress";
	
		public const string EMAIL_NOTIF_ADDR = "emailNotificationAddress";
	
		public const string EXTENSION1 = "extension1";
	
		public const string EXTENSION2 = "extension2";
	
		public const string EXTENSION3 = "extension3";
	
		public const string FIRST_NAME = "firstName";
	
		public const string FIRST_NAME2 = "firstName2";
	
		public const string HOME_PHONE_NUMBER = "homePhoneNumber";
	
		public const string LOGIN_NAME = "loginName";
	
		public const string MAIN_NUMBER = "mainNumber";
	
		public const string MOBILE_PHONE_NUMBER = "mobilePhoneNumber";
	
		public const string NAME = "name";
	
		public const string NAME2 = "name2";
	
		public const string NOMADIC = "nomadic";
	
		public const string ONLINE_UPDATE_AUTO = "onlineUpdate_auto";
	
		public const string ONLINE_UPDATE_BY_USER = "onlineUpdate_byUser";
	
		public const string ONLINE_UPDATE_CHECK = "onlineUpdate_check";
	
		public const string ONLINE_UPDATE_ENABLED = "onlineUpdate_enabled";
	
		public const string ONLINE_UPDATE_TO_BE_UPDATED = "onlineUpdate_toBeUpdated";
	
		public const string OTHER_PHONE_NUMBER = "otherPhoneNumber";
	
		public const string PIMPHONY_CURRENT_VERSION = "pimphony_currentVersion";
	
		public const string PIMPHONY_INSTALLED_VERSION = "pimphony_installedVersion";
	
		public const string PIMPHONY_IP_ADDRESS = "pimphony_ipAddress";
	
		public const string PIMPHONY_MAC_ADDRESS = "pimphony_macAddress";
	
		public const string PIMPHONY_PROFIL = "pimphony_profil";
	
		public const string PIMPHONY_STATE = "pimphony_state";
	
		public const string PIMPHONY_TOPOLOGY = "pimphony_topology";
	
		public const string PIMPHONY_TYPE = "pimphony_type";
	
		public const string PWD_STATUS = "pwdStatus";
	
		public const string RIGHTS = "rights";
	
		public const string SET_TYPE = "setType";
	
		public const string SITE = "site";
	
		public const string TANDEM_NUMBER = "tandemNumber";
	
		public const string USER_STATE = "user_state";
	
		private const string VMAIL_NOTIFICATION_OPTIONS = "vmailNotificationOptions";
	
		public const string VMAIL_NUMBER = "vmailNumber";
	
		public const string VMAIL_TYPE = "vmailType";
	
		public OXOuserProfile(OxoServiceFactory factory)
			:base(factory.version)
		{
			string className = typeof(CSBase.OxoService.OXOuserProfile).Name;
			m_inner = factory.CreateInstance(className);
		}

		public OXOuserProfile(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public NotifyCallLogOptions callNotificationOptions
		{
			get{
				// The wrapper is built without a version because NotifyCallLogOptions has no
				// constructor that takes one.
				return new NotifyCallLogOptions(m_inner.GetType().GetProperty(CALL_NOTIFICATION_OPTIONS).GetValue(m_inner, null));
			}
			set{
				// Passing null throws NullReferenceException at value.m_inner. To store changed
				// flags, set them on a wrapper and assign that wrapper here.
				m_inner.GetType().GetProperty(CALL_NOTIFICATION_OPTIONS).SetValue(m_inner, value.m_inner, null);
			}
		}
	
		public NotifyVoiceMailOptions vmailNotificationOptions
		{
			get{
				// Wrapped the same way as the call-log options, with no version.
				return new NotifyVoiceMailOptions(m_inner.GetType().GetProperty(VMAIL_NOTIFICATION_OPTIONS).GetValue(m_inner, null));
			}
			set{
				m_inner.GetType().GetProperty(VMAIL_NOTIFICATION_OPTIONS).SetValue(m_inner, value.m_inner, null);
			}
		}
	}
}
