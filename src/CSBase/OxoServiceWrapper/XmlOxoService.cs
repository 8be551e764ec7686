namespace CSBase.OxoServiceWrapper
{
	using System;
	using CSBase.Service;

	/// <summary>
	/// XmlOxoService fonctions.
	/// </summary>
	public class XmlOxoService : ServiceWrapper 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public XmlOxoService(OxoServiceFactory factory)
			: base(factory.version)	
		{
			// The proxy class is looked up by its simple type name, so the factory must know it
			// under the same name as the class in CSBase.OxoService.
			string CSTypeName = typeof(CSBase.OxoService.XmlOxoService).Name;
			// The factory's retry proxy must derive from SoapHttpClientProtocol, or this cast
			// throws InvalidCastException. Every wrapper method below calls into this one
			// instance.
			this.m_inner = (System.Web.Services.Protocols.SoapHttpClientProtocol)factory.CreateRetryProxyInstance(CSTypeName);
		}

		/// <summary>
		/// get the version of this Oxo service.
		/// </summary>
		protected OxoServiceVersion version
		{
			// The base keeps the version untyped. Result wrappers receive this value so they read
			// only the fields of that service version.
			get{ return (OxoServiceVersion)this.m_version; }
		}


		/// <summary>
		/// Called by 2200 binaries to set OXO Global Properties.
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus setOXOGlobalProperties(OXOGlobalPropertiesInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			// The proxy method is bound by name at run time, so a renamed or retyped proxy method
			// fails only when called, with MissingMethodException. A fault raised inside the proxy
			// reaches the caller wrapped in TargetInvocationException. The request's inner proxy
			// object is passed, not the wrapper.
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("setOXOGlobalProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}
		
		/// <summary>
		/// Called by 2200 binaries to get OXO Global Properties.
		/// </summary>
		/// <param name="sessionId"></param>
		/// <returns></returns>
		public virtual OXOGlobalPropertiesResult getOXOGlobalProperties(string sessionId)
		{
			object[] args = new object[]{sessionId};
			// The version is handed to the result so it reads the fields of that version.
			return new OXOGlobalPropertiesResult(this.m_inner.GetType().InvokeMember("getOXOGlobalProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// Called by 2200 binaries to get OXO Global Properties.
		/// </summary>
		/// <param name="app">un des HCM, OXO, CACCEssCtrl</param>
		/// <returns></returns>
		public OXOGlobalPropertiesResult getOXOGlobalPropertiesFromApp(string app)
		{
			object[] args = new object[]{app};
			return new OXOGlobalPropertiesResult(this.m_inner.GetType().InvokeMember("getOXOGlobalPropertiesFromApp", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// set_OXO_SOAP user profile
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public AdminStatus setOXOUserProfile(setOXOUserProfileInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new AdminStatus(this.m_inner.GetType().InvokeMember("setOXOUserProfile", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}


		/// <summary>
		/// Used by COA to get OXO Time property
		/// </summary>
		/// <param name="remoteTime"></param>
		/// <returns></returns>
		public OXOTimeResult getOXOTime(string remoteTime)
		{
			object[] args = null;

			// Version 1 of the service takes the time as the raw string; later versions take a
			// DateTime.
			if (this.version == OxoServiceVersion.VERSION_1)
			{
				args = new object[] { remoteTime };
			}
			else
			{
				DateTime dt;
				// An unparseable string falls back to the current local time, which is not
				// converted to UTC. A null string makes DateTime.Parse throw
				// ArgumentNullException, which this catch does not handle.
				try
				{
					// On a version 1 runtime the parsed time is sent as parsed. On later runtimes
					// it is converted to UTC, and a time that carries no zone is taken as local.
					// For example, 12:00 parsed on a host at UTC+1 is sent as 11:00.
					if (Environment.Version.Major == 1)
						dt = DateTime.Parse(remoteTime);
					else // 2.0 framework or later
						dt = DateTime.Parse(remoteTime).ToUniversalTime();
				}
				catch (FormatException)
				{
					// default value
					dt = DateTime.Now;
				}
				args = new object[] { dt };
			}

			return new OXOTimeResult(this.m_inner.GetType().InvokeMember("getOXOTime", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// get_oxo_user_profile SOAP Fonction
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public OXOuserProfileResult getOXOUserProfile(getOXOuserProfileInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new OXOuserProfileResult(this.m_inner.GetType().InvokeMember("getOXOUserProfile", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// get OXO User profile using an app as a parameter
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public OXOuserProfileResult getOXOUserProfileFromApp(OXOUserFromAppInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new OXOuserProfileResult(this.m_inner.GetType().InvokeMember("getOXOUserProfileFromApp", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}
		
		/// <summary>
		/// Get License information for this application.
		/// </summary>
		/// <param name="sessionId"></param>
		/// <returns></returns>
		public RallarexGetLicenseResult GetOXOAppLicense(string sessionId)
		{
			object[] args = new object[]{sessionId};
			// The wrapper name differs from the proxy's: this calls GetLicense.
			return new RallarexGetLicenseResult(this.m_inner.GetType().InvokeMember("GetLicense", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}
		
		/// <summary>
		/// Free a licence
		/// </summary>
		/// <param name="sessionId"></param>
		/// <returns></returns>
		public RallarexStatus FreeOxoAppLicense(string sessionId)
		{
			object[] args = new object[]{sessionId};
			// Calls the proxy's FreeLicense.
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("FreeLicense", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}
		
		/// <summary>
		/// Get App Licence infofor OXO
		/// </summary>
		/// <param name="sessionId"></param>
		/// <param name="licType"></param>
		/// <param name="licId"></param>
		/// <returns></returns>
		public RallarexLicenseAppInfo GetOxoAppLicenseInfo(string sessionId, UInt16 licType, UInt16 licId)
		{
			// licType and licId are boxed as UInt16, so the proxy parameters must be ushort for
			// the name binding to find the method.
			object[] args = new object[]{sessionId, licType, licId};
			return new RallarexLicenseAppInfo(this.m_inner.GetType().InvokeMember("GetLicenseInfo", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}

		/// <summary>
		/// Get Global Network SOAP Read interface
		/// </summary>
		/// <param name="sessionId"></param>
		/// <returns></returns>
		public virtual GetNetworkGlobalPropertiesResult getNetworkGlobalProperties(string sessionId)
		{
			object[] args = new object[]{sessionId};
			return new GetNetworkGlobalPropertiesResult(this.m_inner.GetType().InvokeMember("getNetworkGlobalProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// Set Global Network SOAP write interface
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public SetNetworkGlobalPropertiesResult setNetworkGlobalProperties(SetNetworkGlobalPropertiesInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new SetNetworkGlobalPropertiesResult(this.m_inner.GetType().InvokeMember("setNetworkGlobalProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}

		/// <summary>
		/// Get OXO Security setting SOAP read interface.
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public GetOXOSecuritySettingsResult getOXOSecuritySettings(GetOXOSecuritySettingsInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new GetOXOSecuritySettingsResult(this.m_inner.GetType().InvokeMember("getOXOSecuritySettings", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}
		
		/// <summary>
		/// Set OXO Security setting SOAP write interface.
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus setOXOSecuritySettings(SetOXOSecuritySettingsInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("setOXOSecuritySettings", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}

		/// <summary>
		/// Set OXO LDAP connector SOAP interface.
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus setLDAPConnectorProperties(LDAPConnectorPropertiesInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("setLDAPConnectorProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}
		
		/// <summary>
		/// Set OXO LDAP connector SOAP interfaxce (for r5.2)
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus setLDAPConnectorProperties_R52(LDAPConnectorPropertiesInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			// This invokes the same proxy method as setLDAPConnectorProperties; the R52 name
			// selects no different call.
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("setLDAPConnectorProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}

		/// <summary>
		/// Test OXO LDAP connector SOAP
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus testLDAPConnectorProperties(testLDAPConnectorPropertiesInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("testLDAPConnectorProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}
		
		/// <summary>
		/// Test OXO LDAP connector SOAP
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus testLDAPConnectorProperties_R52(testLDAPConnectorPropertiesInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			// Same proxy method as testLDAPConnectorProperties.
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("testLDAPConnectorProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}

		/// <summary>
		/// Get OXO LDAP connector SOAP.
		/// </summary>
		/// <param name="sessionId"></param>
		/// <returns></returns>
		public virtual LDAPConnectorPropertiesResult getLDAPConnectorProperties(string sessionId)
		{
			object[] args = new object[]{sessionId};
			return new LDAPConnectorPropertiesResult(this.m_inner.GetType().InvokeMember("getLDAPConnectorProperties", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// Get OXO API version SOAP.
		/// </summary>
		/// <param name="sessionId"></param>
		/// <returns></returns>
		public virtual string getAPIVersion(string sessionId)
		{
			object[] args = new object[]{sessionId};
			string ret_val = null;
			try
			{
				// A non-string return throws InvalidCastException, which the catch below does not
				// handle.
				ret_val = (string)this.m_inner.GetType().InvokeMember("getAPIVersion", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args);
			}
			catch (System.Reflection.TargetInvocationException tie)
			{
				// Only an InvalidOperationException from the proxy is mapped to version "1.0". The
				// type test is exact, so subclasses such as ObjectDisposedException are rethrown.
				// The bare throw keeps the original TargetInvocationException with its stack.
				if (!(tie.InnerException.GetType().Equals(typeof(InvalidOperationException))))
				{
					RallarexTrace.Trace("Caught unexpected exception type, rethrowing");
					throw ;
				}
				ret_val = "1.0";
			}
			return ret_val;
		}
		/// <summary>
		/// Get OXO API version SOAP.
		/// </summary>
		/// <param name="app"></param>
		/// <returns></returns>
		public string getAPIVersionFromApp(string app)
		{
			object[] args = new object[]{app};
			string ret_val = null;
			try
			{
				ret_val = (string)this.m_inner.GetType().InvokeMember("getAPIVersionFromApp", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args);
			}
			catch (System.Reflection.TargetInvocationException tie)
			{
				// Same rule as getAPIVersion: only an exact InvalidOperationException yields
				// "1.0", and anything else is rethrown unchanged.
				if (!(tie.InnerException.GetType().Equals(typeof(InvalidOperationException))))
				{
					RallarexTrace.Trace("Caught unexpected exception type, rethrowing");
					throw ;
				}
				ret_val = "1.0";
			}
			return ret_val;
		}

		/// <summary>
		/// Get Global Network Properties from app
		/// </summary>
		/// <param name="app"></param>
		/// <returns></returns>
		public GetNetworkGlobalPropertiesResult getNetworkGlobalPropertiesFromApp(string app)
		{
			object[] args = new object[]{app};
			return new GetNetworkGlobalPropertiesResult(this.m_inner.GetType().InvokeMember("getNetworkGlobalPropertiesFromApp", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// Read OXO User State.
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public GetOXOUserStateResult getOXOUserState(GetOXOUserStateInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new GetOXOUserStateResult(this.m_inner.GetType().InvokeMember("getOXOUserState", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// Read OXO User State using an app as a parameter.
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public GetOXOUserStateResult getOXOUserStateFromApp(OXOUserFromAppInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new GetOXOUserStateResult(this.m_inner.GetType().InvokeMember("getOXOUserStateFromApp", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args), this.version);
		}

		/// <summary>
		/// Set OXO User State
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus setOXOUserState(SetOXOUserStateInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("setOXOUserState", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}
		
		/// <summary>
		/// set_OXO_SOAP Time
		/// </summary>
		/// <param name="invoke"></param>
		/// <returns></returns>
		public RallarexStatus setOXOTime(setOXOTimeInvoke invoke)
		{
			object[] args = new object[]{invoke.m_inner};
			// The request carries the time itself; unlike getOXOTime, no string parsing or UTC
			// conversion happens here.
			return new RallarexStatus(this.m_inner.GetType().InvokeMember("setOXOTime", System.Reflection.BindingFlags.InvokeMethod, null, this.m_inner, args));
		}
	}
}
