/*
 * Defines a COM-visible data object that registers seven writable properties, keyed by the name
 * constants below, into the property table inherited from CSData.
 */
using System;
using System.Runtime.InteropServices;

namespace AdminCS
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("013D43A6-525B-4298-9D8F-01C2696638F2")]
	public class CSSecuritySettings : CSData
	{
		/// <summary>
		/// Each constant is the key under which the constructor stores its property, so callers
		/// look up values by these strings.
		/// </summary>
		public const string SMTP_USERNAME	= "SMTP_UserName";
		public const string SMTP_PASSWORD	= "SMTP_Password";
		public const string ADMIN_EMAILID	= "Admin_EmailID";
		
		public const string SECURITY_SETTINGS1 = "Security_Setting1";
		public const string SECURITY_SETTINGS2 = "Security_Setting2";
		public const string SECURITY_SETTINGS3 = "Security_Setting3";
		public const string SECURITY_SETTINGS4 = "Security_Setting4";
		


		public CSSecuritySettings()
		{
			// Settings 3 and 4 are created as long properties starting at 0; the other five start
			// as a single-space string.
			m_hProperties[SMTP_USERNAME] = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
			m_hProperties[SMTP_PASSWORD] = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
			m_hProperties[ADMIN_EMAILID] = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
			m_hProperties[SECURITY_SETTINGS1] = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
			m_hProperties[SECURITY_SETTINGS2] = new CSPropertyString(" ", CSProperty.PROPERTY_WRITE);
			m_hProperties[SECURITY_SETTINGS3] = new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
			m_hProperties[SECURITY_SETTINGS4] = new CSPropertyLong(0, CSProperty.PROPERTY_WRITE);
		}
	}
}
