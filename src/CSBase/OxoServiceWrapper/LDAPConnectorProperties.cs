namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// LDAP Properties encapsulations
	/// </summary>
	public class LDAPConnectorProperties : OxoFieldAccessor
	{
		/// <summary>
		/// Global entity internal constant
		/// </summary>
		public const string GLOBAL_ENTITY = "globalEntity";
		/// <summary>
		/// Global Name internal constant
		/// </summary>
		public const string GLOBAL_NAME = "globalName";
		/// <summary>
		/// Connection Host ip address  internal constant
		/// </summary>
		public const string CONN_HOST_IP_ADDRESS = "connHostIPaddr";
		/// <summary>
		/// Connection host port internal constant
		/// </summary>
		public const string CONN_HOST_PORT = "connHostPort";
		/// <summary>
		/// Connection Login internal constant
		/// </summary>
		public const string CONN_LOGIN = "connLogin";
		/// <summary>
		/// Connection Password internal constant
		/// </summary>
		public const string CONN_PASSWORD = "connPassword";
		/// <summary>
		/// Search Base for LDAP query internal constant
		/// </summary>
		public const string SEARCH_BASE = "searchBase";
		/// <summary>
		/// attr for last name internal constant
		/// </summary>
		public const string ATTR_MAP_LAST_NAME = "attrMapLastName";
		/// <summary>
		/// attr for first name internal constant
		/// </summary>
		public const string ATTR_MAP_FIRST_NAME = "attrMapFirstName";
		/// <summary>
		/// attr for main phone numer internal constant
		/// </summary>
		public const string ATTR_MAP_MAIN_PHONE_NUMBER = "attrMapMainPhoneNumber";
		/// <summary>
		/// attr for email internal constant
		/// </summary>
		public const string ATTR_MAP_EMAIL = "attrMapEmail";
		/// <summary>
		/// attr for im internal constant
		/// </summary>
		public const string ATTR_MAP_IM = "attrMapIm";
		/// <summary>
		///  attr for mobile phone numer internal constant
		/// </summary>
		public const string ATTR_MAP_MOBILE_PHONE_NUMBER = "attrMapMobilePhoneNumber";
		/// <summary>
		/// attr for home phone numer internal constant
		/// </summary>
		public const string ATTR_MAP_HOME_PHONE_NUMBER = "attrMapHomePhoneNumber";
		/// <summary>
		/// attr for company name  internal constant
		/// </summary>
		public const string ATTR_MAP_COMPANY_NAME = "attrMapCompanyName";
		/// <summary>
		/// attr for photo link ( image )
		/// </summary>
		public const string ATTR_MAP_PHOTO_LINK = "attrMapPhotoLink";
		/// <summary>
		/// user uri Schema internal constant
		/// </summary>
		public const string SECUR_URI_SCHEME = "securUriScheme";
		/// <summary>
		/// start tls internal constant
		/// </summary>
		public const string SECUR_StartTLS = "securStartTLS";
		/// <summary>
		/// TLS Certificat level internal constant
		/// </summary>
		public const string SECUR_TLS_CERT_LEVEL = "securTLSCertLevel";
		  
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public LDAPConnectorProperties(OxoServiceFactory factory) : base(factory.version)
		{
			// The public constants above are compiled into callers, so changing one means
			// rebuilding them. Each must still equal a property name on the proxy type.
			string CSTypeName = typeof(CSBase.OxoService.LDAPConnectorProperties).Name;
			// Creates an empty proxy object, used to build connector settings to send.
			this.m_inner = factory.CreateInstance(CSTypeName);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="inner"></param>
		/// <param name="version"></param>
		public LDAPConnectorProperties(object inner, OxoServiceVersion version) : base(version)
		{
			// No type check is made on inner. A wrong object fails only at the first property
			// access, as NullReferenceException when the property name is not found.
			RallarexTrace.Trace("LDAPConnectorProperties contructor");
			this.m_inner = inner;
		}

		/// <summary>
		/// globalEntity accessor
		/// </summary>
		public string globalEntity
		{
			get
			{
				// String getters cast the boxed value: a null stays null, and any non-string
				// throws InvalidCastException.
				return (string)this.m_inner.GetType().GetProperty(GLOBAL_ENTITY).GetValue(this.m_inner, null);
			}
			set
			{
				// Setters change only the proxy object. The service sees the value when this
				// object is passed in a set or test call.
				this.m_inner.GetType().GetProperty(GLOBAL_ENTITY).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// global Name accessor
		/// </summary>
		public string globalName
		{
			get
			{
				// The property is read once for the trace and again for the return value.
				RallarexTrace.Trace("getter of globalName in LDAPCOnnectorProperties: " + (string)this.m_inner.GetType().GetProperty(GLOBAL_NAME).GetValue(this.m_inner, null));
				return (string)this.m_inner.GetType().GetProperty(GLOBAL_NAME).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(GLOBAL_NAME).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// connection ip address accessor
		/// </summary>
		public string connHostIPaddr
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(CONN_HOST_IP_ADDRESS).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(CONN_HOST_IP_ADDRESS).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// connection host port accessor
		/// </summary>
		public long connHostPort
		{
			get
			{
				// The getter unboxes straight to long, so the proxy property must be declared
				// long. An int throws InvalidCastException, and a null throws
				// NullReferenceException.
				return (long)this.m_inner.GetType().GetProperty(CONN_HOST_PORT).GetValue(this.m_inner, null);
			}
			set
			{
				// The value is boxed as long, so SetValue throws ArgumentException if the proxy
				// property has another type.
				this.m_inner.GetType().GetProperty(CONN_HOST_PORT).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// Connection Login accessor
		/// </summary>
		public string connLogin
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(CONN_LOGIN).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(CONN_LOGIN).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// Connection password accessor
		/// </summary>
		public string connPassword
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(CONN_PASSWORD).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(CONN_PASSWORD).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// Search Base for LDAP Query Accessor
		/// </summary> 
		public string searchBase
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(SEARCH_BASE).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(SEARCH_BASE).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr last name accessor
		/// </summary>
		public string attrMapLastName
		{
			get
			{
				// Like the other attrMap accessors, this passes the string through unchanged, with
				// no check for empty or null.
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_LAST_NAME).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_LAST_NAME).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr first name accessor
		/// </summary>
		public string attrMapFirstName 
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_FIRST_NAME).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_FIRST_NAME).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr main phone number accessor
		/// </summary>
		public string attrMapMainPhoneNumber
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_MAIN_PHONE_NUMBER).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_MAIN_PHONE_NUMBER).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr email accessor
		/// </summary>
		public string attrMapEmail
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_EMAIL).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_EMAIL).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr im accessor
		/// </summary>
		public string attrMapIm
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_IM).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_IM).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr mobile phone number accessor
		/// </summary>
		public string attrMapMobilePhoneNumber
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_MOBILE_PHONE_NUMBER).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_MOBILE_PHONE_NUMBER).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr home phone number accessor
		/// </summary>
		public string attrMapHomePhoneNumber
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_HOME_PHONE_NUMBER).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_HOME_PHONE_NUMBER).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr company name accesor
		/// </summary>
		public string attrMapCompanyName
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_COMPANY_NAME).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_COMPANY_NAME).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// attr photo link accessor
		/// </summary>
		public string attrMapPhotoLink
		{
			get
			{
				return (string)this.m_inner.GetType().GetProperty(ATTR_MAP_PHOTO_LINK).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(ATTR_MAP_PHOTO_LINK).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// user uriSchema accessor
		/// </summary>
		public long securUriScheme
		{
			get
			{
				// Same long unboxing rule as connHostPort; the numeric code is passed through with
				// no range check.
				return (long)this.m_inner.GetType().GetProperty(SECUR_URI_SCHEME).GetValue(this.m_inner, null);
			}
			set
			{
				// Any long is accepted here. Whether the service takes the value shows only in the
				// status of the set call.
				this.m_inner.GetType().GetProperty(SECUR_URI_SCHEME).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// start tls accessor
		/// </summary>
		public long securStartTLS
		{
			get
			{
				// Same long rule, with no range check on the value.
				return (long)this.m_inner.GetType().GetProperty(SECUR_StartTLS).GetValue(this.m_inner, null);
			}
			set
			{
				this.m_inner.GetType().GetProperty(SECUR_StartTLS).SetValue(this.m_inner, value, null);
			}
		}
		/// <summary>
		/// TLS cert level accessor
		/// </summary>
		public long securTLSCertLevel
		{		
			get
			{
				// Same long rule, with no range check on the value.
				return (long)this.m_inner.GetType().GetProperty(SECUR_TLS_CERT_LEVEL).GetValue(this.m_inner, null);
			}
			set
			{
				// The setter boxes as long, so the proxy property must accept long.
				this.m_inner.GetType().GetProperty(SECUR_TLS_CERT_LEVEL).SetValue(this.m_inner, value, null);
			}	
		}
	}
}    
