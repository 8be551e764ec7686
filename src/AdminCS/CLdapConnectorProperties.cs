/*
 * Holds the settings for one LDAP directory connector and exposes them to COM clients. The
 * settings cover the connection's host, port, login and password, the search base, the directory
 * attribute names mapped to contact fields, and three numeric security values. Each value lives in
 * a private field behind a get/set property that passes it through unchecked. The parameterless
 * constructor sets every string to empty and every number to zero, and registers a read-only
 * GLOBALNAME entry in the inherited m_hProperties table. The two filled-in overloads copy their
 * arguments and leave that table alone.
 */
using System;
using System.Runtime.InteropServices;

namespace AdminCS
{
	/// <summary>
	/// AutoDual makes COM generate a dual interface from the public members. Adding, removing or
	/// reordering public members therefore changes that interface for early-bound COM clients. The
	/// fixed Guid keeps the class identity the same across builds.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual), Guid("92155EA3-1158-4d9d-AF94-5D16B16DF261")]
	[ComVisible(true)]
	public class CLdapConnectorProperties : CSData
	{
		#region Constructor
		/// <summary>
		/// Empty strings rather than nulls give callers non-null values before any setter runs.
		/// </summary>
		public CLdapConnectorProperties()
		{
			globalentity = "";
			globalname = "";
			connHostIPaddr = "";
			connHostPort = 0;
			connLogin = "";
			connPassword = "";
			searchBase = "";
			attrMapLastName = "";
			attrMapFirstName = "";
			attrMapMainPhoneNumber = "";
			attrMapEmail = "";
			attrMapIm = "";
			attrMapMobilePhoneNumber = "";
			attrMapHomePhoneNumber = "";
			attrMapCompanyName  = "";
			attrMapPhotoLink = "";
			securUriScheme = 0;
			securStartTLS = 0;
			securTLSCertLevel = 0;
			
			// The entry holds a single space with read access under the "globalName" key. It is
			// set only here, and it is separate from the globalname field that the GlobalName
			// property reads and writes.
			m_hProperties[GLOBALNAME] = 
				new CSPropertyString(" ", CSProperty.PROPERTY_READ);
		}
		
		/// <summary>
		/// Arguments are stored as given, so null strings stay null. The three security settings
		/// are not assigned and keep the long default of zero.
		/// </summary>
		public CLdapConnectorProperties(
			int GlobalEntity,
			string Globalname,
			string ConnHostIPaddr, 
			long ConnHostPort, 
			string ConnLogin , 
			string ConnPassword , 
			string SearchBase, 
			string AttrMapLastName, 
			string AttrMapFirstName, 
			string AttrMapMainPhoneNumber, 
			string AttrMapEmail, 
			string AttrMapIm, 
			string AttrMapMobilePhoneNumber, 
			string AttrMapHomePhoneNumber, 
			string AttrMapCompanyName, 
			string AttrMapPhotoLink )
		{
			// Both filled-in overloads write this same trace line, so the log does not show which
			// one ran.
			CSBase.RallarexTrace.Trace(" CLDAPConnectorProperties file inside CLdapConnectorProperties()");

			// The numeric entity id is kept as text, so 42 becomes "42", which the GlobalEntity
			// string property then returns.
			globalentity = GlobalEntity.ToString();
			globalname = Globalname;
			connHostIPaddr  = ConnHostIPaddr;
			connHostPort  = ConnHostPort;
			connLogin  = ConnLogin;
			connPassword  = ConnPassword;
			searchBase  = SearchBase;
			attrMapLastName  = AttrMapLastName;
			attrMapFirstName  = AttrMapFirstName;
			attrMapMainPhoneNumber  = AttrMapMainPhoneNumber;
			attrMapEmail  = AttrMapEmail;
			attrMapIm  = AttrMapIm;
			attrMapMobilePhoneNumber  = AttrMapMobilePhoneNumber;
			attrMapHomePhoneNumber  = AttrMapHomePhoneNumber;
			attrMapCompanyName   = AttrMapCompanyName;
			attrMapPhotoLink  = AttrMapPhotoLink;
		}

		/// <summary>
		/// Does the same as the shorter overload and also stores the three security settings, as
		/// the raw numbers the caller passes.
		/// </summary>
		public CLdapConnectorProperties(
			int GlobalEntity,
			string Globalname,
			string ConnHostIPaddr, 
			long ConnHostPort, 
			string ConnLogin , 
			string ConnPassword , 
			string SearchBase, 
			string AttrMapLastName, 
			string AttrMapFirstName, 
			string AttrMapMainPhoneNumber, 
			string AttrMapEmail, 
			string AttrMapIm, 
			string AttrMapMobilePhoneNumber, 
			string AttrMapHomePhoneNumber, 
			string AttrMapCompanyName, 
			string AttrMapPhotoLink,
			long SecurUriScheme,
			long SecurStartTLS,
			long SecurTLSCertLevel)
		{
			CSBase.RallarexTrace.Trace(" CLDAPConnectorProperties file inside CLdapConnectorProperties()");
			
			globalentity = GlobalEntity.ToString();
			globalname = Globalname;
			connHostIPaddr  = ConnHostIPaddr;
			connHostPort  = ConnHostPort;
			connLogin  = ConnLogin;
			connPassword  = ConnPassword;
			searchBase  = SearchBase;
			attrMapLastName  = AttrMapLastName;
			attrMapFirstName  = AttrMapFirstName;
			attrMapMainPhoneNumber  = AttrMapMainPhoneNumber;
			attrMapEmail  = AttrMapEmail;
			attrMapIm  = AttrMapIm;
			attrMapMobilePhoneNumber  = AttrMapMobilePhoneNumber;
			attrMapHomePhoneNumber  = AttrMapHomePhoneNumber;
			attrMapCompanyName   = AttrMapCompanyName;
			attrMapPhotoLink  = AttrMapPhotoLink;
			securUriScheme  = SecurUriScheme;
			securStartTLS  = SecurStartTLS;
			securTLSCertLevel  = SecurTLSCertLevel;
		}
		#endregion
		#region property accessors
		/// <summary>
		/// None of these accessors validates or converts its value. ConnHostPort, for example,
		/// accepts any long, including zero or a negative number.
		/// </summary>
		public string GlobalEntity
		{
			get => globalentity ;
			set => globalentity = value;
		}
		public string GlobalName
		{
			get => globalname ;
			set => globalname = value;
		}
		public string ConnHostIPaddr
		{
			get => connHostIPaddr ;
			set => connHostIPaddr = value;
		}
		public long ConnHostPort
		{
			get => connHostPort ;
			set => connHostPort = value;
		}
		public string ConnLogin
		{
			get => connLogin ;
			set => connLogin = value;
		}
		public string ConnPassword
		{
			get => connPassword ;
			set => connPassword = value;
		}
		public string SearchBase
		{
			get => searchBase ;
			set => searchBase = value;
		}
		public string AttrMapLastName
		{
			get => attrMapLastName ;
			set => attrMapLastName = value;
		}
		public string AttrMapFirstName
		{
			get => attrMapFirstName ;
			set => attrMapFirstName = value;
		}
		public string AttrMapMainPhoneNumber
		{
			get => attrMapMainPhoneNumber ;
			set => attrMapMainPhoneNumber = value;
		}
		public string AttrMapEmail
		{
			get => attrMapEmail ;
			set => attrMapEmail = value;
		}
		public string AttrMapIm
		{
			get => attrMapIm ;
			set => attrMapIm = value;
		}
		public string AttrMapMobilePhoneNumber
		{
			get => attrMapMobilePhoneNumber ;
			set => attrMapMobilePhoneNumber = value;
		}
		public string AttrMapHomePhoneNumber
		{
			get => attrMapHomePhoneNumber ;
			set => attrMapHomePhoneNumber = value;
		}
		public string AttrMapCompanyName
		{
			get => attrMapCompanyName ;
			set => attrMapCompanyName = value;
		}
		public string AttrMapPhotoLink
		{
			get => attrMapPhotoLink ;
			set => attrMapPhotoLink = value;
		}
		public long SecurUriScheme
		{
			get => securUriScheme ;
			set => securUriScheme = value;
		}
		public long SecurStartTLS
		{
			get => securStartTLS ;
			set => securStartTLS = value;
		}
		public long SecurTLSCertLevel
		{
			get => securTLSCertLevel ;
			set => securTLSCertLevel = value;
		}
		#endregion

		#region Destructor
		~CLdapConnectorProperties() 
		{
		}
		#endregion

		/// <summary>
		/// Key of the entry that the parameterless constructor places in m_hProperties.
		/// </summary>
		public const string GLOBALNAME = "globalName";

		#region private members
		private string globalentity;
		private string globalname;
		private string connHostIPaddr;
		private long connHostPort;
		private string connLogin;
		private string connPassword;   
		private string searchBase;
		private string attrMapLastName;
		private string attrMapFirstName;
		private string attrMapMainPhoneNumber;
		private string attrMapEmail; 
		private string attrMapIm; 
		private string attrMapMobilePhoneNumber; 
		private string attrMapHomePhoneNumber; 
		private string attrMapCompanyName; 
		private string attrMapPhotoLink; 
		private long securUriScheme; 
		private long securStartTLS; 
		private long securTLSCertLevel; 

		#endregion
	}
}
