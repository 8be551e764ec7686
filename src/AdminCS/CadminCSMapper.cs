/*
 * Maps a COM-visible administration interface onto two remote web services: XmlAdminService for
 * administrator login and logout, and an OXO service object, built by a version-aware factory, for
 * global properties, user profiles, security settings and LDAP connectors. Callers set connection
 * parameters, log in, then fetch a data set, read or edit it locally, and commit it back. Nearly
 * every public method first runs InitConnection, which finds a working base URL once and caches
 * it. The session id from LoginAdmin travels with every later OXO request, and outcomes are
 * returned as ErrorDefinition codes rather than exceptions.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using System.Runtime.InteropServices;
using CSBase;

using AdminCS.AdminService;
using CSBase.OxoServiceWrapper;

namespace AdminCS
{
	/// <summary>
	/// The fixed Guid gives COM clients a stable class identity. ClassInterfaceType.None means no
	/// class interface is generated, so COM callers reach the object only through the interfaces it
	/// implements, such as IadminCentralServices.
	/// </summary>
	[Guid("8ED34082-B58A-43ef-95DD-28953952FA06"), ClassInterface(ClassInterfaceType.None)]
	public class CadminCSMapper : IadminCentralServices, IDisposable
	{
		/// <summary>
		/// These are URL pieces combined by SetAddress. Http is also used by ConfigProxy to build a
		/// customized proxy address.
		/// </summary>
		private const string Http = "http://";
		private const string Https = "https://";
		/// <summary>
		/// BaseAddress follows the host and port on direct-port URLs, meaning every secondary URL
		/// and the primary for 8892 and 8894. FrameworkBaseAddress ends the primary URL for ports
		/// 0, 80, 443, 30443 and any other value.
		/// </summary>
		private const string BaseAddress = "/services/"; // for PlatformService
		private const string FrameworkBaseAddress = "/services/xmlsrv/services/";
		private const string ConventionalHttpPort = ":80";
		private const string SecuredHttpPort = ":443";
		/// <summary>
		/// This port is appended to every secondary URL. SetAddress gives no secondary URL when the
		/// configured port is itself 8892 or 8894.
		/// </summary>
		private const string DirectPort = ":8892"; // internal port
		/// <summary>
		/// This application name is passed to getAPIVersionFromApp when the OXO API version is
		/// queried after a successful connection.
		/// </summary>
		private const string FromApp = "OXOWebServices";
		private const string DISABLE_SETPHONESETNAME = "00000";

		/// <summary>
		/// Holds the session id returned by LoginAdmin, which is placed in every OXO request and in
		/// logoutAdmin. It is replaced only by a successful login and cleared only by Dispose.
		/// </summary>
		private string m_strSessionId = string.Empty;
		/// <summary>
		/// Holds the session id in effect when GetSecuritySettings last ran.
		/// WriteSecuritySettingsString compares it with m_strSessionId to notice that a new session
		/// has started.
		/// </summary>
		private string m_strSecuritySettingsSessionId = string.Empty;

		/* IP Address the ASA can connect to */
		private string m_strIPAddress = string.Empty;

		/* Proxy Address if any */
		private string m_strProxyAddress = string.Empty;
		/// <summary>
		/// These are the proxy credentials from SetProxyParameters. InitConnection attaches them
		/// only when a login was given and the proxy address and a nonzero port are both set.
		/// </summary>
		private string m_strProxyLogin = string.Empty;
		private string m_strProxyPassword = string.Empty;

		/* XMLAdminService Object */
		private XmlAdminService m_XmlAdminService;

		/// <summary>
		/// The factory holds the current OXO service version and creates every version-specific
		/// request and data object. SetServiceVersion changes its version and rebuilds
		/// m_XmlOxoService to match.
		/// </summary>
		private OxoServiceFactory m_OxoServiceFactory;

		/* XMLOxoService Object */
		private XmlOxoService m_XmlOxoService;

		/// <summary>
		/// These fields are local working copies. Get methods fill them from the service, Read and
		/// Write methods work on them without any request, and Commit methods convert them and send
		/// them back. A null value means the data has not been fetched yet.
		/// </summary>
		private CSUserData m_UserData;
		private CSUserData m_DefaultUserData;
		private CSSecuritySettings m_SecuritySettings;
		private CSGlobalData m_GlobalData;

		/// <summary>
		/// Holds the port chosen by the caller. SetAddress maps it to a scheme, port and path, and
		/// treats 0 the same as 443.
		/// </summary>
		private int m_iPort;
		/// <summary>
		/// InitConnection applies this timeout to both service objects on every call.
		/// SetConnectionParameters replaces a value of zero or less with DEFAULT_TIMEOUT.
		/// </summary>
		private int m_iTimeOut;

		/* Proxy Port if any */
		private int m_iProxyPort;

		private const int DEFAULT_TIMEOUT = 60000;
		/// <summary>
		/// GetDefaultUserProperties uses this login name to fetch the default profile.
		/// </summary>
		private const string DEFAULT_USER = "defaultUser";

		/// <summary>
		/// Holds the base URL that answered during discovery, without a service name. An empty
		/// value means none has been found yet, which makes the next InitConnection run discovery
		/// again.
		/// </summary>
		private string m_strWebServiceUrl = string.Empty;

		/* Constructor */
		public CadminCSMapper()
		{
			// Everything runs inside one try, so a failure part-way leaves later fields unset. The
			// exception is traced and handed to RallarexError.ManageException instead of escaping
			// to the COM caller.
			try
			{
				// The calling assembly and the runtime version are traced only for diagnostics.
				System.Reflection.Assembly curassembly = System.Reflection.Assembly.GetCallingAssembly();

				RallarexTrace.Trace("Building CadminCSMapper");
				RallarexTrace.Trace("    (" + curassembly.FullName + ")");
				RallarexTrace.Trace("    (" + curassembly.CodeBase + ")");
				RallarexTrace.Trace("    (Framework .NET v" + Environment.Version.ToString() + ")");

				//all supported protocols by NAPI
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
				// ServicePointManager settings are static. The protocol list above, and the
				// Expect100Continue, Nagle and certificate settings below, apply to every HTTP
				// request made in the process, not only to these two services.
				ServicePointManager.Expect100Continue = false;
				ServicePointManager.UseNagleAlgorithm = false;
				// Assigning the static callback replaces any callback registered earlier in the
				// process.
				ServicePointManager.ServerCertificateValidationCallback =
				delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
				{
					// Accept only a certificate that this machine trusts for the Service's host.
					return sslPolicyErrors == SslPolicyErrors.None;
				};

				// Both service objects must exist before ConfigProxy runs, because ConfigProxy
				// writes their Proxy properties directly.
				m_XmlAdminService = new XmlAdminService();
				// The factory starts at VERSION_2. SetupConnectionString later switches it to the
				// version the server reports.
				m_OxoServiceFactory = new OxoServiceFactory(OxoServiceVersion.VERSION_2);

				m_XmlOxoService = m_OxoServiceFactory.CreateXmlOxoService();

				/* Configuration du proxy */
				ConfigProxy();

				// These resets repeat the field initializers. They do not undo the proxies set by
				// ConfigProxy, which live only on the service objects. InitConnection overrides
				// those proxies when SetProxyParameters has supplied an address and a nonzero
				// port.
				m_strSessionId = string.Empty;
				m_UserData = null;
				m_GlobalData = null;
				m_iPort = 0;
				m_iTimeOut = 0;
				m_strIPAddress = string.Empty;
				m_iProxyPort = 0;
				m_strProxyAddress = string.Empty;
				m_strWebServiceUrl = string.Empty;
				m_SecuritySettings = null;
			}
			catch (Exception exc)
			{
				// If construction fails, one or both service objects may be null. InitConnection
				// creates any missing one later.
				RallarexTrace.Trace(TraceLevel.Fatal, "Cannot create instance of CadminCSMapper");
				RallarexError.ManageException(exc);
			}
		}

		/// <summary>
		/// Applies proxy settings from the assembly configuration to both service objects.
		/// usedefaultproxy takes precedence over usecustomizedproxy; with neither set, a WebProxy
		/// with no address is used. A flag is true only for the exact lowercase string "true". The
		/// constructor does not check the returned code.
		/// </summary>
		private int ConfigProxy()
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				// The defaults survive only if reading the configuration throws before a value is
				// assigned. The exception is traced, and any flags already read are still used.
				bool bUseDefaultProxy = false;
				bool bByPassLocal = false;
				bool bCustomizedProxy = false;
				string strAddress = "127.0.0.1";
				int iPort = 3128;
				try
				{
					RallarexTrace.Trace("Reading config file");
					CSBase.AssemblySettings cfg = new CSBase.AssemblySettings();

					bUseDefaultProxy = (cfg["usedefaultproxy"] == "true");

					bByPassLocal = (cfg["bypasslocal"] == "true");

					bCustomizedProxy = (cfg["usecustomizedproxy"] == "true");

					strAddress = cfg["proxyaddress"];

					// An empty proxyport gives 0. A non-numeric proxyport makes Convert.ToInt32
					// throw, which lands in the catch with iPort already at 0.
					iPort = 0;
					if (cfg["proxyport"].Length != 0)
						iPort = Convert.ToInt32(cfg["proxyport"]);
				}
				catch (Exception)
				{
					RallarexTrace.Trace("Failed to read config file. Default settings will be used");
				}

				RallarexTrace.Trace("-->Use Default Proxy : " + bUseDefaultProxy.ToString());
				RallarexTrace.Trace("-->ByPass Local Addr : " + bByPassLocal.ToString());
				RallarexTrace.Trace("-->Customized Proxy  : " + bCustomizedProxy.ToString());
				RallarexTrace.Trace("-->Proxy Address     : " + strAddress);
				RallarexTrace.Trace("-->Proxy Port        : " + iPort.ToString());
				// The system default proxy address is used together with the configured bypass
				// flag. A separate WebProxy object is built for each service.
				if (bUseDefaultProxy)
				{
					/* Apply Windows default Proxy settings */
					m_XmlAdminService.Proxy = new System.Net.WebProxy(
						System.Net.WebProxy.GetDefaultProxy().Address,
						bByPassLocal);
					m_XmlOxoService.Proxy = new System.Net.WebProxy(
						System.Net.WebProxy.GetDefaultProxy().Address,
						bByPassLocal);
				}
				else if (bCustomizedProxy)
				{
					/* Apply customized settings */
					if (strAddress != string.Empty)
					{
						// iPort is 0 or positive unless proxyport parsed to a negative number, so
						// the first branch is the usual one. For example, address proxyhost and
						// port 3128 give the Http prefix, proxyhost, :3128 and a trailing slash,
						// while an empty port gives :0. Only a negative port uses the address
						// string as given.
						if (iPort > -1)
						{
							m_XmlAdminService.Proxy = new System.Net.WebProxy(Http + strAddress + ":" + iPort.ToString() + "/", bByPassLocal);
							m_XmlOxoService.Proxy = new System.Net.WebProxy(Http + strAddress + ":" + iPort.ToString() + "/", bByPassLocal);
						}
						else
						{
							m_XmlAdminService.Proxy = new System.Net.WebProxy(strAddress, bByPassLocal);
							m_XmlOxoService.Proxy = new System.Net.WebProxy(strAddress, bByPassLocal);
						}
					}
				}
				else
				{
					/* Direct connexion (No Proxy) */
					m_XmlAdminService.Proxy = new System.Net.WebProxy();
					m_XmlOxoService.Proxy = new System.Net.WebProxy();
				}
				// Reaching this line means no exception occurred. ACS_OK is returned even when the
				// customized branch assigned nothing.
				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Builds the base URL from m_iPort and m_strIPAddress: true asks for the primary URL and
		/// false for the fallback. Every secondary URL is Http + host + DirectPort + BaseAddress,
		/// except for ports 8892 and 8894, which have no secondary and return an empty string. Each
		/// result ends with a slash, so a service name such as XmlOxo or XmlAdmin can be appended.
		/// </summary>
		private string SetAddress(bool bPrimaryParam)
		{
			string strWebServiceUrl = "";

			//http and https setting based On port number
			//When user selects standard http port, https port gets deduced from management console and vice-versa
			//Setting on the basis of standard https port
			if (m_iPort == 0 || m_iPort == 443)
			{
				// For port 0 or 443, the primary is Https + host + ":443" + FrameworkBaseAddress.
				// For example, host pbx gives the https scheme, pbx:443 and
				// /services/xmlsrv/services/, and the secondary is http on pbx:8892 with
				// /services/.
				if (bPrimaryParam)
					strWebServiceUrl = Https + m_strIPAddress + ":" + "443" + FrameworkBaseAddress;
				else
					strWebServiceUrl = Http + m_strIPAddress + DirectPort + BaseAddress;
			}

			//Setting for non-standard secure port userd with https
			else if (m_iPort == 30443)
			{
				// Port 30443 keeps the https scheme and writes the configured number into the URL:
				// Https + host + ":30443" + FrameworkBaseAddress.
				if (bPrimaryParam)
					strWebServiceUrl = Https + m_strIPAddress + ":" + m_iPort + FrameworkBaseAddress;
				else
					strWebServiceUrl = Http + m_strIPAddress + DirectPort + BaseAddress;
			}

			//Setting on the basis of standard http port
			else if (m_iPort == 80)
			{
				// Port 80 is not written into the URL. The primary is Http + host +
				// FrameworkBaseAddress, so the scheme's default port applies.
				if (bPrimaryParam)
					strWebServiceUrl = Http + m_strIPAddress + FrameworkBaseAddress;
				else
					strWebServiceUrl = Http + m_strIPAddress + DirectPort + BaseAddress;
			}

			//For Direct mode - port 8892 is for Http communication and 8894 for Https communication
			else if (m_iPort == 8892 || m_iPort == 8894)
			{
				// In this branch only 8894 uses https. Port 8892 gives Http + host + ":8892" +
				// BaseAddress, and 8894 gives Https + host + ":8894" + BaseAddress. The empty
				// secondary makes SetupConnectionString stop after the primary fails.
				if (bPrimaryParam)
					strWebServiceUrl = (m_iPort == 8894 ? Https : Http) + m_strIPAddress + ":" + m_iPort + BaseAddress;
				else
					strWebServiceUrl = string.Empty;
			}

			//Assuming that customer needs to enter only the http port other than standard one and then applied all other stuffs internally. View XX-26607 for more details.
			else
			{
				// Any other port, such as 8080, is treated as an https port. The primary becomes
				// Https + host + ":8080" + FrameworkBaseAddress, and the secondary is the same
				// direct http URL as for port 443.
				if (bPrimaryParam)
					strWebServiceUrl = Https + m_strIPAddress + ":" + m_iPort + FrameworkBaseAddress;
				else
					strWebServiceUrl = Http + m_strIPAddress + DirectPort + BaseAddress;
			}
			// The traced URL has no service name yet; callers append XmlOxo or XmlAdmin.
			RallarexTrace.Trace("Using URL: " + strWebServiceUrl);
			return strWebServiceUrl;
		}

		/* Fake OXO call to get the version of the service in order to use */
		private int FakeGetOxoTime()
		{
			// Probes the current m_XmlOxoService URL with getOXOTime and an empty session id. The
			// four status codes below show that the server understood the request even without a
			// valid session, so they count as a reachable service and become ACS_OK. Any other
			// status is returned as it is, and an exception such as a timeout becomes the code
			// from ManageException.
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			try
			{
				RallarexTrace.Trace("FakeGetOXOTime");
				return_code = m_XmlOxoService.getOXOTime("").status.code;

				if (return_code == ErrorDefinition.ACS_TIME_UP_TO_DATE ||
					return_code == ErrorDefinition.ACS_LOGIN_FAILED_UNKNOWN_USER ||
					return_code == ErrorDefinition.ACS_MUST_BE_LOGIN ||
					return_code == ErrorDefinition.ACS_INVALID_SESSION_ID) 
				{
					return_code = ErrorDefinition.ACS_OK;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return return_code;
		}

		/// <summary>
		/// Finds a working base URL for service strService by probing the primary address from
		/// SetAddress and then the secondary. On success, m_strWebServiceUrl holds the base that
		/// answered and the OXO version is switched to the one the server reports. On any failure,
		/// m_strWebServiceUrl ends up empty, so the next InitConnection repeats the whole search.
		/// </summary>
		private int SetupConnectionString(string strService)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			// XX-31231 : Attempt connection on primary url
			RallarexTrace.Trace("Trying primary URL");
			m_strWebServiceUrl = SetAddress(true);
			m_XmlOxoService.Url = m_strWebServiceUrl + strService;
			// getOXOTime may not work if API/Protocol are newer than
			// the ones used at prior versions.
			// Consequently, we must use *.V2() methods instead of
			// getOXOTime when /services/xmlsrv/services/ paths are used
			SetServiceVersion(CSBase.OxoServiceWrapper.OxoServiceVersion.VERSION_2); // force OXO services V2
			// If an earlier successful connection had switched to another version, the VERSION_2
			// call above rebuilds m_XmlOxoService at VERSION_2 and keeps the URL just set.
			return_code = FakeGetOxoTime();
			if (return_code != ErrorDefinition.ACS_OK)
			{
				// Attempt connection on secondary url
				RallarexTrace.Trace("Primary URL connection failed.");
				m_strWebServiceUrl = SetAddress(false);
				// Ports 8892 and 8894 have no secondary URL, so the failure code from the primary
				// probe is returned unchanged.
				if (m_strWebServiceUrl.Length == 0)
				{
					// Do not attempt secondary connection
					RallarexTrace.Trace("No secondary address to try.");
				}
				else
				{
					RallarexTrace.Trace("Trying secondary URL");
					m_XmlOxoService.Url = m_strWebServiceUrl + strService;
					return_code = FakeGetOxoTime();
					if (return_code != ErrorDefinition.ACS_OK)
					{
						// Clearing the URL makes a later InitConnection search again instead of
						// reusing an address that failed.
						m_strWebServiceUrl = string.Empty;
						RallarexTrace.Trace("Secondary URL connection failed.");
					}
				}
			}
			// Only a confirmed connection queries the API version. The service object may be
			// rebuilt here, and anything still holding the previous m_XmlOxoService would then
			// hold a disposed object.
			if (return_code == ErrorDefinition.ACS_OK)
			{
				// enforce 2G WS when using Framework URL
				CSBase.OxoServiceWrapper.OxoServiceVersion oxoVer = DetermineOxoServiceVersion(m_XmlOxoService);
				SetServiceVersion(oxoVer); // force OXO services V2 or higher
			}
			return return_code;
		}

		/// <summary>
		/// Returns the version that matches the API version the server reports for FromApp. On the
		/// path from SetupConnectionString the factory is already at VERSION_2, so the first call
		/// changes nothing and the query runs on the service object passed in.
		/// </summary>
		private CSBase.OxoServiceWrapper.OxoServiceVersion DetermineOxoServiceVersion(CSBase.OxoServiceWrapper.XmlOxoService oxoService)
		{
			SetServiceVersion(CSBase.OxoServiceWrapper.OxoServiceVersion.VERSION_2); // force V2 versions of services
			return CSBase.OxoServiceWrapper.OxoServiceVersion.FromAPIVersion(oxoService.getAPIVersionFromApp(FromApp));
		}

		/// <summary>
		/// Prepares both service objects before a public operation: it creates any missing one,
		/// applies the timeout and any proxy from SetProxyParameters, and sets both URLs. URL
		/// discovery through SetupConnectionString runs only while m_strWebServiceUrl is empty.
		/// After that, the cached base is reused without probing.
		/// </summary>
		private int InitConnection()
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				//Create xmloxoservice if it doesn't exist yet.
				if (m_XmlOxoService == null)
				{
					m_XmlOxoService = m_OxoServiceFactory.CreateXmlOxoService();
				}

				/* Set OXO timeout explicitly */
				m_XmlOxoService.Timeout = m_iTimeOut;
				// A proxy from SetProxyParameters is applied only when both the address and a
				// nonzero port are set. Otherwise, the proxy chosen by ConfigProxy or by an
				// earlier call stays in place.
				if (m_strProxyAddress != string.Empty && m_iProxyPort != 0)
				{
					m_XmlOxoService.Proxy = new System.Net.WebProxy(m_strProxyAddress, m_iProxyPort);

					//specify user name and password for proxy, if supplied
					if (m_strProxyLogin != string.Empty)
					{
						m_XmlOxoService.Proxy.Credentials = new System.Net.NetworkCredential(m_strProxyLogin, m_strProxyPassword);
					}
				}

				// Discovery probes the XmlOxo service, and the base that answers is then shared
				// with the admin service.
				if (m_strWebServiceUrl == string.Empty)
				{
					// find working setting, on primary or secondary URL
					return_code = SetupConnectionString("XmlOxo");
					// Returning here skips the admin setup below, so m_XmlAdminService keeps its
					// previous URL and timeout.
					if (return_code != ErrorDefinition.ACS_OK)
					{
						return return_code;
					}
				}
				else
				{
					// no need to find URLs, use already found one
					m_XmlOxoService.Url = m_strWebServiceUrl + "XmlOxo";
				}

				if (m_XmlAdminService == null)
				{
					m_XmlAdminService = new AdminCS.AdminService.XmlAdminService();
				}
				// The admin service uses the base URL found for XmlOxo and is not probed
				// separately.
				m_XmlAdminService.Url = m_strWebServiceUrl + "XmlAdmin";

				/* Set admin timeout explicitly */
				m_XmlAdminService.Timeout = m_iTimeOut;
				if (m_strProxyAddress != string.Empty && m_iProxyPort != 0)
				{
					m_XmlAdminService.Proxy = new System.Net.WebProxy(m_strProxyAddress, m_iProxyPort);

					//specify user name and password for proxy, if supplied
					if (m_strProxyLogin != string.Empty)
					{
						m_XmlAdminService.Proxy.Credentials = new System.Net.NetworkCredential(m_strProxyLogin, m_strProxyPassword);
					}
				}

				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Switches the factory to the given version. Only when that version differs from the
		/// previous one and a service exists, it replaces m_XmlOxoService with a new object of that
		/// version. The new object takes over Proxy, Url and Timeout before the old one is
		/// disposed, so the settings from InitConnection carry over.
		/// </summary>
		private void SetServiceVersion(CSBase.OxoServiceWrapper.OxoServiceVersion version)
		{
			CSBase.OxoServiceWrapper.OxoServiceVersion prevVersion = m_OxoServiceFactory.version;
			m_OxoServiceFactory.version = version;

			//Only create xml oxo service if version has really changed
			if (m_XmlOxoService != null && prevVersion != version)
			{
				CSBase.OxoServiceWrapper.XmlOxoService service = m_OxoServiceFactory.CreateXmlOxoService();
				service.Proxy = m_XmlOxoService.Proxy;
				service.Url = m_XmlOxoService.Url;
				service.Timeout = m_XmlOxoService.Timeout;
				m_XmlOxoService.Dispose();
				m_XmlOxoService = service;
			}
		}

		/// <summary>
		/// Replaces m_UserData with a new object filled from an admin-service User: its name
		/// fields, login and main number. There is no try block, so ACS_OK is returned unless a
		/// call throws, in which case the exception reaches the caller.
		/// </summary>
		private int FillUserProperty(AdminCS.AdminService.User user)
		{
			RallarexTrace.Trace("FillUserProperty : " + user.loginName);
			m_UserData = new CSUserData();
			m_UserData.setStringPropertyByName(CSUserData.USER_NAME, user.name);
			m_UserData.setStringPropertyByName(CSUserData.USER_FIRST_NAME, user.firstName);
			m_UserData.setStringPropertyByName(CSUserData.USER_LOGIN_NAME, user.loginName);
			//EDN (Directory Number)
			m_UserData.setStringPropertyByName(CSUserData.USER_MAIN_NUMBER, user.mainNumber);
			//DDI - Twin number
			m_UserData.setStringPropertyByName(CSUserData.USER_TWIN_NUMBER, user.mainNumber);

			return (CSBase.ErrorDefinition.ACS_OK);
		}
		#region Set Parameters
		/// <summary>
		/// Stores the host, port and timeout for the next InitConnection; no request is made here.
		/// An empty host is rejected with ACS_ADMIN_INVALID_INPUT_DATA and nothing changes. A
		/// timeout of zero or less becomes DEFAULT_TIMEOUT: for example, 0 or -5 give 60000, while
		/// 30000 is kept.
		/// </summary>
		public int SetConnectionParameters(string strIPAddress, int iPort, int iTimeout)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				if (strIPAddress == string.Empty || strIPAddress == "")
				{
					RallarexTrace.Trace(TraceLevel.Error, "The hostname is not valid !");
					return_code = CSBase.ErrorDefinition.ACS_ADMIN_INVALID_INPUT_DATA;
				}
				else
				{
					RallarexTrace.Trace("SetConnectionParameters " + strIPAddress + " " + iPort + " " + iTimeout);
					m_strIPAddress = strIPAddress;
					m_iPort = iPort;

					if (iTimeout <= 0)
					{
						m_iTimeOut = DEFAULT_TIMEOUT;
					}
					else
					{
						m_iTimeOut = iTimeout;
					}

					return_code = CSBase.ErrorDefinition.ACS_OK;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Stores the proxy address, port and credentials, then runs InitConnection at once so they
		/// take effect, and returns its code. With a port of 0 the values are stored, but
		/// InitConnection does not apply this proxy. An empty login means no credentials are
		/// attached.
		/// </summary>
		public int SetProxyParameters(string strIPAddress, int iPort,
			string strLogin, string strPassword)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("SetProxyParameters " + strIPAddress + " " + iPort);
				if (strIPAddress == string.Empty || strIPAddress == "")
				{
					RallarexTrace.Trace(TraceLevel.Error, "The proxy name is not valid !");
					return_code = CSBase.ErrorDefinition.ACS_ADMIN_INVALID_INPUT_DATA;
				}
				else
				{
					m_strProxyAddress = strIPAddress;
					m_iProxyPort = iPort;
					m_strProxyLogin = strLogin;
					m_strProxyPassword = strPassword;

					return_code = InitConnection();
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// The flag is only traced. The result of InitConnection is ignored, so ACS_OK is returned
		/// unless an exception escapes.
		/// </summary>
		public int SetDebugParameters(int iDebugFlag)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			try
			{
				RallarexTrace.Trace("SetDebugParameters " + iDebugFlag);
				InitConnection();

				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		#endregion
		#region Get The Capabilities
		/// <summary>
		/// Reports ADMIN_WEB_CAPABILITY when getOXOTime answers with one of the four codes that
		/// FakeGetOxoTime also treats as reachable, and ADMIN_NO_CAPABILITY otherwise. The method
		/// returns ACS_OK on every path, exceptions included, so the capability value shows whether
		/// the service answered, not the return code.
		/// </summary>
		public int GetAdminCapabilities(out int iCapabilities)
		{
			iCapabilities = ErrorDefinition.ADMIN_NO_CAPABILITY;
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("GetAdminCapabilities");
			try
			{
				InitConnection();
				//Check for OXO Web Bl Version
				RallarexTrace.Trace("GetOXOTime");
				InitConnection();
				return_code = m_XmlOxoService.getOXOTime("").status.code;

				if ((return_code == ErrorDefinition.ACS_TIME_UP_TO_DATE) ||
						(return_code == ErrorDefinition.ACS_LOGIN_FAILED_UNKNOWN_USER) ||
						(return_code == ErrorDefinition.ACS_MUST_BE_LOGIN) ||
						(return_code == ErrorDefinition.ACS_INVALID_SESSION_ID))
				{
					iCapabilities = ErrorDefinition.ADMIN_WEB_CAPABILITY;
				}

				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				// ManageException still runs on the exception before the result is set back to
				// ACS_OK.
				return_code = RallarexError.ManageException(exc);
				iCapabilities = ErrorDefinition.ADMIN_NO_CAPABILITY;
				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			return (return_code);
		}

		/// <summary>
		/// The message is taken from RallarexError for any code, including codes returned by this
		/// class. On an exception, strMessage is empty.
		/// </summary>
		public int GetErrorMessageFromCode(int error, out string strMessage)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("GetErrorMessageFromCode " + error);
				strMessage = RallarexError.GetMessageFromError(error);
				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
				strMessage = string.Empty;
			}
			return return_code;
		}
		#endregion

		#region Login and Logout administrator

		/// <summary>
		/// Sends the credentials to XmlAdminService and, on ACS_OK, stores the returned session id
		/// for all later calls. On a failing status, the previous session id is kept, and the
		/// status label is registered with RallarexError under its code.
		/// </summary>
		public int LoginAdmin(string loginName, string strPassword)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("LoginAdmin " + loginName);
				// InitConnection sets the admin service URL from the discovered base before the
				// login request is sent.
				InitConnection();
				AdminCS.AdminService.AdminLogin login = new AdminCS.AdminService.AdminLogin();

				login.loginName = loginName;
				login.password = strPassword;

				AdminCS.AdminService.RallarexLogonAdminResult result = m_XmlAdminService.loginAdmin(login);
				return_code = result.status.code;
				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace(TraceLevel.Info, "Login OK");
					RallarexTrace.Trace(TraceLevel.Info, "Session ID received");

					m_strSessionId = result.sessionId;
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Login Failed : " + result.status.label);
					RallarexError.AddMessageWithError(result.status.code, result.status.label);
				}
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(TraceLevel.Error, "Login Failed !!");
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		public int ChangePassword(string oldPassword, string newPassword)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("ChangePassword");
				InitConnection();

				return_code = ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(TraceLevel.Error, "Change Password Failed !!");
				return_code = RallarexError.ManageException(exc);
			}
			return return_code;
		}

		/// <summary>
		/// Ends the session held in m_strSessionId on the admin service. The field keeps its value
		/// afterwards; only a new successful LoginAdmin or Dispose changes it.
		/// </summary>
		public int LogoutAdmin()
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("LogoutAdmin");
				InitConnection();
				AdminCS.AdminService.RallarexStatus result = m_XmlAdminService.logoutAdmin(m_strSessionId);
				return_code = result.code;
				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace(TraceLevel.Info, "Logout OK");
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Logout Failed : " + result.label);
					RallarexError.AddMessageWithError(result.code, result.label);
				}
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(TraceLevel.Error, "Logout Failed");
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		#endregion

		
		#region Manages Administrator Properties
		/// <summary>
		/// Fetches the global properties for the current session and traces them. On ACS_OK it
		/// converts them into a new m_GlobalData. On a failing status, m_GlobalData keeps its
		/// previous contents, so later reads see the older data.
		/// </summary>
		public int GetAdminProperties()
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("GetAdminProperties");
				InitConnection();
				CSBase.OxoServiceWrapper.OXOGlobalPropertiesResult result = m_XmlOxoService.getOXOGlobalProperties(m_strSessionId);
				return_code = result.status.code;

				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace("GetAdminProperties OK");
					RallarexTrace.Trace("-------------- Recieved Global Data ----------------");
					CSTypeMapping.DumpGlobalProperties(result.oxoGlobalProperties);
					RallarexTrace.Trace("----------------------------------------------------");

					CSTypeMapping.ConvertOxoGlobal_GlobalData(result.oxoGlobalProperties, out this.m_GlobalData);
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot retrieved Global properties : " + result.status.label);
					RallarexError.AddMessageWithError(result.status.code, result.status.label);
				}
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(TraceLevel.Error, "GetAdminProperties Failed");
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Reads a property from the cached m_GlobalData, and returns ACS_ADMIN_NOT_INITIALIZED if
		/// GetAdminProperties has not succeeded. A PROPERTY_NC property is not an error: the result
		/// is ACS_OK with property still null, so callers must test for null. The codes returned by
		/// the getters are overwritten with ACS_OK.
		/// </summary>
		public int ReadAdminProperty(string strPropertyName, out CSProperty property)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;
			property = null;

			RallarexTrace.Trace("ReadAdminProperty " + strPropertyName);
			try
			{
				// InitConnection runs even though the read below uses only the cache, so a first
				// call can still reach the network for URL discovery. The same holds for every
				// read and write method below.
				InitConnection();

				if (m_GlobalData != null)
				{
					return_code = m_GlobalData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability != CSProperty.PROPERTY_NC)
					{
						return_code = m_GlobalData.getPropertyByName(strPropertyName, out property);
						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not communicated");
						return_code = ErrorDefinition.ACS_OK;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "The global propertes are not retrieved yet");
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Follows the same rules as ReadAdminProperty, but returns the value trimmed of
		/// surrounding white space and iAvailable as reported by the getter. For a PROPERTY_NC
		/// property the result is ACS_OK with an empty string, and iAvailable stays 0.
		/// </summary>
		public int ReadAdminPropertyString(string strPropertyName, out string strValue, out int iAvailable)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iCurAvailable = 0;
			string strCurValue = string.Empty;
			strValue = string.Empty;
			iAvailable = 0;

			RallarexTrace.Trace("ReadAdminPropertyString " + strPropertyName);
			try
			{
				InitConnection();

				if (m_GlobalData != null)
				{
					return_code = m_GlobalData.getPropertyAvailabilityByName(strPropertyName, out iCurAvailable);
					if (iCurAvailable != CSProperty.PROPERTY_NC)
					{
						return_code = m_GlobalData.getStringPropertyByName(strPropertyName,
							out strCurValue, out iAvailable);
						strValue = strCurValue.Trim();

						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						return_code = ErrorDefinition.ACS_OK;
						RallarexTrace.Trace(TraceLevel.Error, "The property is not communicated");
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "The admin propertes are not retrieved yet");
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Integer form of ReadAdminPropertyString with the same availability rules. A PROPERTY_NC
		/// property yields ACS_OK with iValue 0.
		/// </summary>
		public int ReadAdminPropertyInt(string strPropertyName, out int iValue, out int iAvailable)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iCurAvailable = 0;
			int iCurValue = 0;
			iValue = 0;
			iAvailable = 0;

			RallarexTrace.Trace("ReadAdminPropertyInt " + strPropertyName);
			try
			{
				InitConnection();

				if (m_GlobalData != null)
				{
					return_code = m_GlobalData.getPropertyAvailabilityByName(strPropertyName, out iCurAvailable);
					if (iCurAvailable != CSProperty.PROPERTY_NC)
					{
						return_code = m_GlobalData.getIntPropertyByName(strPropertyName, out iCurValue, out iAvailable);
						iValue = iCurValue;
						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						return_code = ErrorDefinition.ACS_OK;
						RallarexTrace.Trace(TraceLevel.Error, "The property is not communicated");
					}
				}
				else
				{
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
					RallarexTrace.Trace(TraceLevel.Error, "The admin propertes are not retrieved yet");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Changes a property only in the cached m_GlobalData; nothing reaches the server until
		/// CommitAdminProperties. Only PROPERTY_WRITE accepts the value and returns the setter's
		/// code. PROPERTY_READ gives ACS_USER_INVALID_READ_ONLY, and any other availability,
		/// PROPERTY_NC included, gives ACS_USER_INVALID_AVAILABLE.
		/// </summary>
		public int WriteAdminProperty(string strPropertyName, CSProperty property)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteAdminProperty " + strPropertyName);
			try
			{
				InitConnection();

				if (m_GlobalData != null)
				{
					return_code = m_GlobalData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_GlobalData.setPropertyByName(strPropertyName, property);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "The admin propertes are not retrieved yet");
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Integer form of WriteAdminProperty with the same availability checks. Without fetched
		/// global data it returns ACS_ADMIN_NOT_INITIALIZED without tracing.
		/// </summary>
		public int WriteAdminPropertyInt(string strPropertyName, int iValue)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = -1;

			RallarexTrace.Trace("WriteAdminPropertyInt " + strPropertyName + ", " + iValue);
			try
			{
				InitConnection();

				if (this.m_GlobalData != null)
				{
					return_code = m_GlobalData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_GlobalData.setIntPropertyByName(strPropertyName, iValue);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					return_code = CSBase.ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// String form of WriteAdminProperty. The value is traced in full before it is checked.
		/// </summary>
		public int WriteAdminPropertyString(string strPropertyName, string strValue)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteAdminPropertyString " + strPropertyName + ", " + strValue);
			try
			{
				InitConnection();

				if (this.m_GlobalData != null)
				{
					return_code = m_GlobalData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_GlobalData.setStringPropertyByName(strPropertyName, strValue);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					return_code = CSBase.ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Converts the cached m_GlobalData into a new OXOGlobalProperties from the factory, so its
		/// shape matches the current service version, and sends it with the session id. If the
		/// conversion fails, its code is returned and no request is made.
		/// </summary>
		public int CommitAdminProperties()
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("CommitAdminProperties");
				InitConnection();

				CSBase.OxoServiceWrapper.OXOGlobalProperties global = m_OxoServiceFactory.CreateOXOGlobalProperties();

				return_code = CSTypeMapping.ConvertGlobalData_OxoGlobal(m_GlobalData, global);

				if ((return_code == ErrorDefinition.ACS_OK) && (global != null))
				{
					CSBase.OxoServiceWrapper.OXOGlobalPropertiesInvoke invoke = m_OxoServiceFactory.CreateOXOGlobalPropertiesInvoke();
					invoke.oxoGlobalProperties = global;
					invoke.sessionId = m_strSessionId;

					RallarexTrace.Trace("-------------- Sent Global Data ----------------");
					CSTypeMapping.DumpGlobalProperties(global);
					RallarexTrace.Trace("------------------------------------------------");

					CSBase.OxoServiceWrapper.RallarexStatus result = m_XmlOxoService.setOXOGlobalProperties(invoke);

					// A non-OK status is returned to the caller, and its label is registered with
					// RallarexError under the same code.
					return_code = result.code;
					if (return_code == ErrorDefinition.ACS_OK)
					{
						RallarexTrace.Trace(TraceLevel.Error, "setOXOGlobaleProperties OK");
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "setOXOGlobaleProperties Failed : " + result.label);
						RallarexError.AddMessageWithError(result.code, result.label);
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert AdminData to OXOGlobalProperties");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		#endregion
		
		#region Maanges User
		/* obsolete */
		public int CreateUser(int iLineNumber, string strLogin)
		{
			// Converts the line number with int.ToString (for example, 201 becomes "201") and
			// defers to CreateUserEx.
			return (CreateUserEx(iLineNumber.ToString(), strLogin));
		}

		/// <summary>
		/// Prepares a new local m_UserData holding only the login name and main number, after
		/// checking on the server that neither is already in use. No user is created on the server
		/// here; CommitUserProperties sends m_UserData. The checks run in order: an empty login
		/// gives ACS_INVALID_NAME, an empty number ACS_INVALID_EDN, an existing login
		/// ACS_USER_ALREADY_EXIST, and an existing number ACS_ADMIN_CREATE_FAIL.
		/// </summary>
		public int CreateUserEx(string sLineNumber, string strLogin)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("CreateUser : " + sLineNumber + " " + strLogin);
			try
			{
				if ((strLogin != "") && (strLogin != string.Empty))
				{
					if (sLineNumber != "" && sLineNumber != string.Empty)
					{
						int iUserNumber = 0;
						int iExists;

						InitConnection();

						// The return codes of both lookups are ignored; only the flags matter. A
						// lookup that throws sets its flag to 1. For example, an exception in the
						// name lookup makes this method return ACS_USER_ALREADY_EXIST.
						UserExistsByName(strLogin, out iExists);
						UserExistsByNumberEx(sLineNumber, out iUserNumber);
						if (iExists == 0)
						{
							if (iUserNumber == 0)
							{
								m_UserData = new CSUserData();
								m_UserData.setStringPropertyByName(CSUserData.USER_LOGIN_NAME, strLogin);
								m_UserData.setStringPropertyByName(CSUserData.USER_MAIN_NUMBER, "" + sLineNumber);

								return_code = CSBase.ErrorDefinition.ACS_OK;
							}
							else
							{
								return_code = CSBase.ErrorDefinition.ACS_ADMIN_CREATE_FAIL;
								RallarexTrace.Trace(TraceLevel.Error, "A user already have this line number");
							}
						}
						else
						{
							return_code = CSBase.ErrorDefinition.ACS_USER_ALREADY_EXIST;
							RallarexTrace.Trace(TraceLevel.Error, "A user already have this login name");
						}
					}
					else
					{
						return_code = CSBase.ErrorDefinition.ACS_INVALID_EDN;
						RallarexTrace.Trace(TraceLevel.Error, "The line number " + sLineNumber + " is not valid");
					}
				}
				else
				{
					return_code = CSBase.ErrorDefinition.ACS_INVALID_NAME;
					RallarexTrace.Trace(TraceLevel.Error, "The user name " + strLogin + " is not valid");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		
		/* obsolete */
		public int UserExistsByNumber(int iLineNumber, out int iExist)
		{
			// Converts the number with int.ToString and defers to UserExistsByNumberEx.
			return (UserExistsByNumberEx(iLineNumber.ToString(), out iExist));
		}

		/// <summary>
		/// Looks up a profile by passing the line number as the loginName of getOXOUserProfile, the
		/// same request UserExistsByName sends with a name. Any non-OK status, not only a missing
		/// user, sets iExist to 0, and the method still returns ACS_OK. Only an exception changes
		/// the return code, and then iExist is 1.
		/// </summary>
		public int UserExistsByNumberEx(string sLineNumber, out int iExist)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			iExist = 0;

			RallarexTrace.Trace("UserExistsByNumber : " + sLineNumber);
			try
			{
				InitConnection();
				CSBase.OxoServiceWrapper.getOXOuserProfileInvoke invoke = m_OxoServiceFactory.CreategetOXOuserProfileInvoke();
				invoke.sessionId = m_strSessionId;
				invoke.loginName = sLineNumber;

				CSBase.OxoServiceWrapper.OXOuserProfileResult result = m_XmlOxoService.getOXOUserProfile(invoke);
				return_code = result.status.code;

				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace(TraceLevel.Info, "The user " + sLineNumber + " exists ");
					iExist = 1;
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Info, "The user " + sLineNumber + " doesnt exist ");
					iExist = 0;
				}

				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				iExist = 1;
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Performs the same lookup as UserExistsByNumberEx with the login name as key. iExist is 1
		/// on ACS_OK, 0 on any other status and 1 on an exception.
		/// </summary>
		public int UserExistsByName(string strName, out int iExist)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			iExist = 0;

			RallarexTrace.Trace("UserExistsByName : " + strName);
			try
			{
				InitConnection();
				CSBase.OxoServiceWrapper.getOXOuserProfileInvoke invoke = m_OxoServiceFactory.CreategetOXOuserProfileInvoke();
				invoke.sessionId = m_strSessionId;
				invoke.loginName = strName;

				CSBase.OxoServiceWrapper.OXOuserProfileResult result = m_XmlOxoService.getOXOUserProfile(invoke);
				return_code = result.status.code;

				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace(TraceLevel.Info, "The user " + strName + " exists ");
					iExist = 1;
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Info, "The user " + strName + " doesnt exist ");
					iExist = 0;
				}
				return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (Exception exc)
			{
				iExist = 1;
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/* obsolete */
		public int DeleteUserByName(string strName)
		{
			// No request is sent. After the trace, the method returns its initial
			// ACS_ADMIN_FAILURE.
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			try
			{
				RallarexTrace.Trace("DeleteUserByName : " + strName);

				RallarexTrace.Trace("Warning this function is deprecated");
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(exc.ToString());
				return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			}
			return (return_code);
		}

		/* obsolete */
		public int DeleteUserByNumber(int iLineNumber)
		{
			// Converts the number with int.ToString and defers to DeleteUserByNumberEx, which also
			// sends nothing and returns ACS_ADMIN_FAILURE.
			return (DeleteUserByNumberEx(iLineNumber.ToString()));
		}

		public int DeleteUserByNumberEx(string sLineNumber)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("DeleteUserByNunmber : " + sLineNumber);
			try
			{
				RallarexTrace.Trace("Warning this function is deprecated");
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/* obsolete */
		public int GetUserByNumber(int iLineNumber)
		{
			// Converts the number with int.ToString and defers to GetUserByNumberEx.
			return (GetUserByNumberEx(iLineNumber.ToString()));
		}

		/// <summary>
		/// Fetches the profile whose login name is the line number and, on ACS_OK, replaces
		/// m_UserData with its converted form after tracing it. The user Read and Write methods and
		/// CommitUserProperties then work on that copy. On failure, m_UserData keeps whatever an
		/// earlier call left, which may be another user's data.
		/// </summary>
		public int GetUserByNumberEx(string sLineNumber)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("GetUserByNumber : " + sLineNumber);
			try
			{
				InitConnection();
				CSBase.OxoServiceWrapper.getOXOuserProfileInvoke invoke = m_OxoServiceFactory.CreategetOXOuserProfileInvoke();
				invoke.sessionId = m_strSessionId;
				invoke.loginName = sLineNumber;
				CSBase.OxoServiceWrapper.OXOuserProfileResult result = m_XmlOxoService.getOXOUserProfile(invoke);
				return_code = result.status.code;

				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace(TraceLevel.Info, "User profile retrieved successfully");
					RallarexTrace.Trace("--------------- Recieved profile ---------------");
					CSTypeMapping.DumpUserProfile(result.oxoUserProfile);
					RallarexTrace.Trace("------------------------------------------------");

					CSTypeMapping.ConvertOxoProfile_UserData(result.oxoUserProfile, out this.m_UserData);
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot Retrieve the user with edn : " + sLineNumber + " : " + result.status.label);
					RallarexError.AddMessageWithError(result.status.code, result.status.label);
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Reads from m_UserData with the same PROPERTY_NC rule as ReadAdminProperty: ACS_OK with a
		/// null property. Unlike the admin reads, a missing m_UserData returns ACS_ADMIN_FAILURE
		/// rather than ACS_ADMIN_NOT_INITIALIZED.
		/// </summary>
		public int ReadUserProperty(string strPropertyName, out CSProperty property)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("ReadUserProperty " + strPropertyName);
			try
			{
				InitConnection();
				// property is assigned after InitConnection, which catches its own exceptions, and
				// the catch below assigns it as well, so the out parameter is set on every path.
				property = null;

				if (m_UserData != null)
				{
					return_code = m_UserData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability != CSProperty.PROPERTY_NC)
					{
						return_code = m_UserData.getPropertyByName(strPropertyName, out property);
						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_OK;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "UserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				property = null;
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Trimmed string form of ReadUserProperty. A missing m_UserData returns ACS_ADMIN_FAILURE
		/// with an empty value.
		/// </summary>
		public int ReadUserPropertyString(string strPropertyName, out string strValue, out int iAvailable)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			int iCurAvailable = 0;
			string strCurValue = string.Empty;
			strValue = string.Empty;
			iAvailable = 0;

			RallarexTrace.Trace("ReadUserPropertyString " + strPropertyName);
			try
			{
				InitConnection();

				if (m_UserData != null)
				{
					return_code = m_UserData.getPropertyAvailabilityByName(strPropertyName, out iCurAvailable);

					if (iCurAvailable != CSProperty.PROPERTY_NC)
					{
						return_code = m_UserData.getStringPropertyByName(strPropertyName, out strCurValue, out iAvailable);
						strValue = strCurValue.Trim();
						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_OK;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "UserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Integer form of ReadUserProperty. The outputs are reset again after InitConnection, so
		/// they are 0 on every path that does not reach the getter.
		/// </summary>
		public int ReadUserPropertyInt(string strPropertyName, out int iValue, out int iAvailable)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			int iCurAvailable = 0;
			int iCurValue = 0;
			iValue = 0;
			iAvailable = 0;

			RallarexTrace.Trace("ReadUserPropertyInt " + strPropertyName);
			try
			{
				InitConnection();
				iValue = 0;
				iAvailable = 0;

				if (m_UserData != null)
				{
					return_code = m_UserData.getPropertyAvailabilityByName(strPropertyName, out iCurAvailable);

					if (iCurAvailable != CSProperty.PROPERTY_NC)
					{
						return_code = m_UserData.getIntPropertyByName(strPropertyName, out iCurValue, out iAvailable);
						iValue = iCurValue;
						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_OK;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "UserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Edits only the cached m_UserData, which CommitUserProperties sends. The availability
		/// rules match WriteAdminProperty, but without cached data the result is ACS_ADMIN_FAILURE.
		/// </summary>
		public int WriteUserProperty(string strPropertyName, CSProperty property)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteUserProperty " + strPropertyName);
			try
			{
				InitConnection();

				if (m_UserData != null)
				{
					return_code = m_UserData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_UserData.setPropertyByName(strPropertyName, property);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "UserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		public int WriteUserPropertyString(string strPropertyName, string strValue)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteUserPropertyString " + strPropertyName + ", " + strValue);
			try
			{
				InitConnection();

				if (m_UserData != null)
				{
					return_code = m_UserData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_UserData.setStringPropertyByName(strPropertyName, strValue);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "UserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				// Here an exception is traced and reported as ACS_ADMIN_FAILURE instead of being
				// passed to RallarexError.ManageException as in the other user writers.
				RallarexTrace.Trace(exc.ToString());
				return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			}
			return (return_code);
		}

		/// <summary>
		/// Integer form of WriteUserProperty with the same availability checks.
		/// </summary>
		public int WriteUserPropertyInt(string strPropertyName, int iValue)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteUserPropertyInt " + strPropertyName + ", " + iValue);
			try
			{
				InitConnection();

				if (m_UserData != null)
				{
					return_code = m_UserData.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_UserData.setIntPropertyByName(strPropertyName, iValue);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "UserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Converts m_UserData into an OXOuserProfile from the factory and sends it with the
		/// session id. The target profile is named by the USER_LOGIN_NAME stored in m_UserData:
		/// after GetUserByNumberEx that name came from the server, and after CreateUserEx it is the
		/// login the caller chose.
		/// </summary>
		public int CommitUserProperties()
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("CommitUserProperties");
				InitConnection();

				CSBase.OxoServiceWrapper.OXOuserProfile profile = m_OxoServiceFactory.CreateOXOuserProfile();

				return_code = CSTypeMapping.ConvertUserData_OxoProfile(m_UserData, profile, m_OxoServiceFactory);

				if ((return_code == ErrorDefinition.ACS_OK) && (profile != null))
				{
					string strLoginName = string.Empty;
					int iAvailability = 0;

					if (m_UserData.getStringPropertyByName(CSUserData.USER_LOGIN_NAME,
						out strLoginName, out iAvailability) == ErrorDefinition.ACS_OK)
					{
						CSBase.OxoServiceWrapper.setOXOUserProfileInvoke invoke = m_OxoServiceFactory.CreatesetOXOUserProfileInvoke();
						invoke.oxoUserProfile = profile;
						invoke.loginName = strLoginName;
						invoke.sessionId = m_strSessionId;

						RallarexTrace.Trace("----------------- Sent profile -----------------");
						CSTypeMapping.DumpUserProfile(profile);
						RallarexTrace.Trace("------------------------------------------------");

						CSBase.OxoServiceWrapper.AdminStatus result = m_XmlOxoService.setOXOUserProfile(invoke);

						return_code = result.status.code;
						if (return_code == ErrorDefinition.ACS_OK)
						{
							RallarexTrace.Trace("setOXOUserProfile OK");
						}
						else
						{
							RallarexTrace.Trace(TraceLevel.Error, "setOXOUserProfile Failed : " + result.status.label);
							RallarexError.AddMessageWithError(result.status.code, result.status.label);
						}
					}

				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert UserProperty to OXOUserProfile");
				}
			}
			catch (ArgumentOutOfRangeException e)
			{
					// These two exception types are traced and reported as ACS_OK. The compiler
					// requires such specific handlers to come before the general Exception
					// handler, which maps everything else.
					RallarexTrace.Trace("For the moment we return ok for this error (for compatibility)");
					RallarexTrace.Trace(e.ToString());
					return_code = CSBase.ErrorDefinition.ACS_OK;
			}
			catch (System.InvalidOperationException e)
			{
				RallarexTrace.Trace("For the moment we return ok for this error (for compatibility)");
				RallarexTrace.Trace("Convertion RallarexStatus -> Status");
				RallarexTrace.Trace(e.ToString());
				return_code = CSBase.ErrorDefinition.ACS_OK;			
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		#endregion

		#region Default User Profile (Web Login)
		/// <summary>
		/// Fetches the profile stored under the login DEFAULT_USER and, on ACS_OK, replaces
		/// m_DefaultUserData with its converted form. The default-user Read methods read that copy,
		/// and no method of the class writes it back.
		/// </summary>
		public int GetDefaultUserProperties()
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("GetDefaultUserProperties");
			try
			{
				InitConnection();

				CSBase.OxoServiceWrapper.getOXOuserProfileInvoke invoke = m_OxoServiceFactory.CreategetOXOuserProfileInvoke();
				invoke.sessionId = m_strSessionId;
				invoke.loginName = DEFAULT_USER;

				CSBase.OxoServiceWrapper.OXOuserProfileResult result = m_XmlOxoService.getOXOUserProfile(invoke);
				return_code = result.status.code;

				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace(TraceLevel.Info, "Default user profile retrieved successfully");
					RallarexTrace.Trace("------------- Recieved default profile ---------");
					CSTypeMapping.DumpUserProfile(result.oxoUserProfile);
					RallarexTrace.Trace("------------------------------------------------");

					CSTypeMapping.ConvertOxoProfile_UserData(result.oxoUserProfile, out this.m_DefaultUserData);
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Get default user failed : " + result.status.label);
					RallarexError.AddMessageWithError(result.status.code, result.status.label);
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Unlike the other read methods, the default-user reads skip the availability check and
		/// return the getter's own code. Without fetched data the result is ACS_ADMIN_FAILURE.
		/// </summary>
		public int ReadDefaultUserProperty(string strPropertyName, out CSProperty property)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("ReadDefaultUserProperty " + strPropertyName);
			try
			{
				InitConnection();
				property = null;

				if (m_DefaultUserData != null)
				{
					return_code = m_DefaultUserData.getPropertyByName(strPropertyName, out property);
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "DefaultUserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				property = null;
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// The raw value is returned without trimming and is traced in full.
		/// </summary>
		public int ReadDefaultUserPropertyString(string strPropertyName, out string strValue, out int iAvailable)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			strValue = string.Empty;
			iAvailable = 0;

			RallarexTrace.Trace("ReadDefaultUserPropertyString " + strPropertyName);
			try
			{
				InitConnection();

				if (m_DefaultUserData != null)
				{
					return_code = m_DefaultUserData.getStringPropertyByName(strPropertyName, out strValue, out iAvailable);
					RallarexTrace.Trace("The string value : " + strValue);
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "DefaultUserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Integer form of the default-user read; the getter's code is returned as it is.
		/// </summary>
		public int ReadDefaultUserPropertyInt(string strPropertyName, out int iValue, out int iAvailable)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			iValue = 0;
			iAvailable = 0;

			RallarexTrace.Trace("ReadDefaultUserPropertyInt " + strPropertyName);
			try
			{
				InitConnection();
				iValue = 0;
				iAvailable = 0;

				if (m_DefaultUserData != null)
				{
					return_code = m_DefaultUserData.getIntPropertyByName(strPropertyName, out iValue, out iAvailable);
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "DefaultUserData Not Initialized");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		#endregion

		#region Get, Set and Commit Security Settings

		/// <summary>
		/// Fetches the security settings and, on ACS_OK, replaces m_SecuritySettings with the
		/// converted copy. The current session id is recorded before the request, even if the
		/// request then fails. WriteSecuritySettingsString uses that id to detect a later session
		/// change.
		/// </summary>
		public int GetSecuritySettings()
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("GetSecuritySettings");
			try
			{
				InitConnection();
				CSBase.OxoServiceWrapper.GetOXOSecuritySettingsInvoke invoke = m_OxoServiceFactory.CreategetOXOSecuritySettingsInvoke();
				invoke.sessionId = m_strSessionId;
				m_strSecuritySettingsSessionId = m_strSessionId;

				CSBase.OxoServiceWrapper.GetOXOSecuritySettingsResult result = m_XmlOxoService.getOXOSecuritySettings(invoke);
				return_code = result.status.code;

				if (return_code == CSBase.ErrorDefinition.ACS_OK)
				{
					RallarexTrace.Trace(TraceLevel.Info, "Security settings retrieved successfully");
					RallarexTrace.Trace("------------- Recieved security settings ---------");
					CSTypeMapping.DumpSecuritySettings(result.oxoSecuritySettings);
					RallarexTrace.Trace("------------------------------------------------");

					CSTypeMapping.ConvertOxoSecurity_SecurityData(result.oxoSecuritySettings, out this.m_SecuritySettings);
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Get Security settings failed : " + result.status.label);
					RallarexError.AddMessageWithError(result.status.code, result.status.label);
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Reads from m_SecuritySettings. Unlike the admin and user reads, a PROPERTY_NC property
		/// is reported as ACS_USER_INVALID_AVAILABLE, and property stays null.
		/// </summary>
		public int ReadSecuritySettingsProperty(string strPropertyName, out CSProperty property)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;
			property = null;

			RallarexTrace.Trace("ReadSecuritySettingsProperty " + strPropertyName);
			try
			{
				InitConnection();

				if (m_SecuritySettings != null)
				{
					return_code = m_SecuritySettings.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability != CSProperty.PROPERTY_NC)
					{
						return_code = m_SecuritySettings.getPropertyByName(strPropertyName, out property);
						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not communicated");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "The global security settings properties are not retrieved yet");
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Trimmed string form of ReadSecuritySettingsProperty, with the same error codes.
		/// </summary>
		public int ReadSecuritySettingsString(string strPropertyName, out string strValue, out int iAvailable)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iCurAvailable = 0;
			string strCurValue = string.Empty;
			strValue = string.Empty;
			iAvailable = 0;

			RallarexTrace.Trace("ReadSecuritySettingsString " + strPropertyName);
			try
			{
				InitConnection();

				if (m_SecuritySettings != null)
				{
					return_code = m_SecuritySettings.getPropertyAvailabilityByName(strPropertyName, out iCurAvailable);
					if (iCurAvailable != CSProperty.PROPERTY_NC)
					{
						return_code = m_SecuritySettings.getStringPropertyByName(strPropertyName,
							out strCurValue, out iAvailable);
						strValue = strCurValue.Trim();

						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
						RallarexTrace.Trace(TraceLevel.Error, "The property is not communicated");
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "The security settings propertes are not retrieved yet");
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Integer form of the security read. PROPERTY_NC gives ACS_USER_INVALID_AVAILABLE with
		/// iValue 0.
		/// </summary>
		public int ReadSecuritySettingsInt(string strPropertyName, out int iValue, out int iAvailable)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iCurAvailable = 0;
			int iCurValue = 0;
			iValue = 0;
			iAvailable = 0;

			RallarexTrace.Trace("ReadSecuritySettingsInt " + strPropertyName);
			try
			{
				InitConnection();

				if (m_SecuritySettings != null)
				{
					return_code = m_SecuritySettings.getPropertyAvailabilityByName(strPropertyName, out iCurAvailable);

					if (iCurAvailable != CSProperty.PROPERTY_NC)
					{
						return_code = m_SecuritySettings.getIntPropertyByName(strPropertyName, out iCurValue, out iAvailable);
						iValue = iCurValue;
						return_code = ErrorDefinition.ACS_OK;
					}
					else
					{
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
						RallarexTrace.Trace(TraceLevel.Error, "The property is not communicated");
					}
				}
				else
				{
					return_code = CSBase.ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
					RallarexTrace.Trace(TraceLevel.Error, "The security settings propertes are not retrieved yet");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Edits only the cached m_SecuritySettings, which CommitSecuritySettings sends. The
		/// availability rules match WriteAdminProperty.
		/// </summary>
		public int WriteSecuritySettingsProperty(string strPropertyName, CSProperty property)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteSecuritySettingsProperty " + strPropertyName);
			try
			{
				InitConnection();

				if (m_SecuritySettings != null)
				{
					return_code = m_SecuritySettings.getPropertyAvailabilityByName(strPropertyName, out iAvailability);
					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_SecuritySettings.setPropertyByName(strPropertyName, property);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "The security settings propertes are not retrieved yet");
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		public int WriteSecuritySettingsString(string strPropertyName, string strValue)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteSecuritySettingsString " + strPropertyName + ", " + strValue);
			try
			{
				InitConnection();

				// Only this string writer reacts to a session change. When the session id differs
				// from the recorded one, the new id is recorded, and an empty CSSecuritySettings
				// is created if none exists. For example, after LoginAdmin with no
				// GetSecuritySettings call, the recorded id is empty while the session id is not,
				// so a fresh object is made; settings already cached are kept as they are.
				if (string.Compare(m_strSessionId, m_strSecuritySettingsSessionId) != 0)
				{
					m_strSecuritySettingsSessionId = m_strSessionId;
					if (m_SecuritySettings == null)
						m_SecuritySettings = new CSSecuritySettings();
				}
				if (m_SecuritySettings != null)
				{
					return_code = m_SecuritySettings.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_SecuritySettings.setStringPropertyByName(strPropertyName, strValue);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = CSBase.ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					return_code = CSBase.ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Integer form of the security write. Unlike WriteSecuritySettingsString, it never creates
		/// settings, so m_SecuritySettings must come from GetSecuritySettings or an earlier string
		/// write.
		/// </summary>
		public int WriteSecuritySettingsInt(string strPropertyName, int iValue)
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			int iAvailability = 0;

			RallarexTrace.Trace("WriteSecuritySettingsInt " + strPropertyName + ", " + iValue);
			try
			{
				InitConnection();

				if (m_SecuritySettings != null)
				{
					return_code = m_SecuritySettings.getPropertyAvailabilityByName(strPropertyName, out iAvailability);

					if (iAvailability == CSProperty.PROPERTY_WRITE)
					{
						return_code = m_SecuritySettings.setIntPropertyByName(strPropertyName, iValue);
					}
					else if (iAvailability == CSProperty.PROPERTY_READ)
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is read only");
						return_code = ErrorDefinition.ACS_USER_INVALID_READ_ONLY;
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "The property is not comunicated");
						return_code = ErrorDefinition.ACS_USER_INVALID_AVAILABLE;
					}
				}
				else
				{
					return_code = ErrorDefinition.ACS_ADMIN_NOT_INITIALIZED;
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Converts the cached m_SecuritySettings into an OXOSecuritySettings from the factory and
		/// sends it with the current session id. If the conversion fails, its code is returned and
		/// nothing is sent.
		/// </summary>
		public int CommitSecuritySettings()
		{
			int return_code = ErrorDefinition.ACS_ADMIN_FAILURE;
			try
			{
				RallarexTrace.Trace("CommitSecuritySettings");
				InitConnection();

				CSBase.OxoServiceWrapper.OXOSecuritySettings oxosecurity = m_OxoServiceFactory.CreateOXOSecuritySettings();

				return_code = CSTypeMapping.ConvertSecurityData_OxoSecurity(m_SecuritySettings, oxosecurity);

				if ((return_code == ErrorDefinition.ACS_OK) && (oxosecurity != null))
				{
					CSBase.OxoServiceWrapper.SetOXOSecuritySettingsInvoke invoke = m_OxoServiceFactory.CreatesetOXOSecuritySettingsInvoke();
					invoke.oxoSecuritySettings = oxosecurity;
					invoke.sessionId = m_strSessionId;

					RallarexTrace.Trace("----------------- Sent settings -----------------");
					CSTypeMapping.DumpSecuritySettings(oxosecurity);
					RallarexTrace.Trace("------------------------------------------------");

					CSBase.OxoServiceWrapper.RallarexStatus result = m_XmlOxoService.setOXOSecuritySettings(invoke);

					return_code = result.code;
					if (return_code == ErrorDefinition.ACS_OK)
					{
						RallarexTrace.Trace(TraceLevel.Error, "setOXOSecuritySettings OK");
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "setOXOSecuritySettings Failed : " + result.label);
						RallarexError.AddMessageWithError(result.code, result.label);
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert AdminData to OXOSecuritySettings");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		#endregion

		#region LDAP Connector Methods

		/// <summary>
		/// Packs the arguments into a CLdapConnectorProperties, converts it to the service's form,
		/// and sends it as the first connector (oxoLDAPConnector1) of a new LDAPConnectors set with
		/// the session id. The conversion happens before the connection is prepared, and this
		/// method checks the code from InitConnection. If either step fails, ACS_ADMIN_FAILURE is
		/// returned and nothing is sent.
		/// </summary>
		public int SetLDAPConnectorProperties(
		int globalentity,
		string globalname,
		string connHostIPaddr,
		Int64 connHostPort,
		string connLogin,
		string connPassword,
		string searchBase,
		string attrMapLastName,
		string attrMapFirstName,
		string attrMapMainPhoneNumber,
		string attrMapEmail,
		string attrMapIm,
		string attrMapMobilePhoneNumber,
		string attrMapHomePhoneNumber,
		string attrMapCompanyName,
		string attrMapPhotoLink)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			RallarexTrace.Trace("CadminCSmapper.cs file inside SetLDAPConnectorProperties");


			try
			{
				CLdapConnectorProperties cldapcon = new CLdapConnectorProperties(globalentity,
					globalname,
					connHostIPaddr,
					connHostPort,
					connLogin,
					connPassword,
					searchBase,
					attrMapLastName,
					attrMapFirstName,
					attrMapMainPhoneNumber,
					attrMapEmail,
					attrMapIm,
					attrMapMobilePhoneNumber,
					attrMapHomePhoneNumber,
					attrMapCompanyName,
					attrMapPhotoLink);
				CSBase.OxoServiceWrapper.LDAPConnectorProperties oldapcon;
				CSBase.OxoServiceWrapper.LDAPConnectors oldapcons = m_OxoServiceFactory.CreateLDAPConnectors();

				if (CSTypeMapping.ConvertCLDAPConnector_OXOLDAPConnector(cldapcon, out oldapcon, m_OxoServiceFactory) == CSBase.ErrorDefinition.ACS_OK)
				{
					oldapcons.oxoLDAPConnector1 = oldapcon;
					if (InitConnection() == CSBase.ErrorDefinition.ACS_OK)
					{
						CSBase.OxoServiceWrapper.LDAPConnectorPropertiesInvoke invoke = m_OxoServiceFactory.CreateLDAPConnectorPropertiesInvoke();
						invoke.oxoLDAPConnectors = oldapcons;
						invoke.sessionId = m_strSessionId;

						CSBase.OxoServiceWrapper.RallarexStatus result = m_XmlOxoService.setLDAPConnectorProperties(invoke);

						return_code = result.code;
						if (return_code == ErrorDefinition.ACS_OK)
						{
							RallarexTrace.Trace(TraceLevel.Error, "setLDAPConnectorProperties OK");
						}
						else
						{
							RallarexTrace.Trace(TraceLevel.Error, "setLDAPConnectorProperties Failed : " + result.label);
							RallarexError.AddMessageWithError(result.code, result.label);
						}
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "setLDAPConnectorProperties function - InitConnection failed");
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert CLDAPConnector to OXOLDAPConnector");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Follows the same sequence as SetLDAPConnectorProperties, with three extra security
		/// values passed to the CLdapConnectorProperties constructor.
		/// </summary>
		public int SetLDAPConnectorProperties_R52(
		int globalentity,
		string globalname,
		string connHostIPaddr,
		Int64 connHostPort,
		string connLogin,
		string connPassword,
		string searchBase,
		string attrMapLastName,
		string attrMapFirstName,
		string attrMapMainPhoneNumber,
		string attrMapEmail,
		string attrMapIm,
		string attrMapMobilePhoneNumber,
		string attrMapHomePhoneNumber,
		string attrMapCompanyName,
		string attrMapPhotoLink,
		Int64 securUriScheme,
		Int64 securStartTLS,
		Int64 securTLSCertLevel)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			RallarexTrace.Trace("CadminCSmapper.cs file inside SetLDAPConnectorProperties");


			try
			{
				CLdapConnectorProperties cldapcon = new CLdapConnectorProperties(globalentity,
					globalname,
					connHostIPaddr,
					connHostPort,
					connLogin,
					connPassword,
					searchBase,
					attrMapLastName,
					attrMapFirstName,
					attrMapMainPhoneNumber,
					attrMapEmail,
					attrMapIm,
					attrMapMobilePhoneNumber,
					attrMapHomePhoneNumber,
					attrMapCompanyName,
					attrMapPhotoLink,
				    securUriScheme, 
				    securStartTLS,
					securTLSCertLevel);
				CSBase.OxoServiceWrapper.LDAPConnectorProperties oldapcon;
				CSBase.OxoServiceWrapper.LDAPConnectors oldapcons = m_OxoServiceFactory.CreateLDAPConnectors();

				if (CSTypeMapping.ConvertCLDAPConnector_OXOLDAPConnector(cldapcon, out oldapcon, m_OxoServiceFactory) == CSBase.ErrorDefinition.ACS_OK)
				{
					oldapcons.oxoLDAPConnector1 = oldapcon;
					if (InitConnection() == CSBase.ErrorDefinition.ACS_OK)
					{
						CSBase.OxoServiceWrapper.LDAPConnectorPropertiesInvoke invoke = m_OxoServiceFactory.CreateLDAPConnectorPropertiesInvoke();
						invoke.oxoLDAPConnectors = oldapcons;
						invoke.sessionId = m_strSessionId;

						CSBase.OxoServiceWrapper.RallarexStatus result = m_XmlOxoService.setLDAPConnectorProperties(invoke);

						return_code = result.code;
						if (return_code == ErrorDefinition.ACS_OK)
						{
							RallarexTrace.Trace(TraceLevel.Error, "setLDAPConnectorProperties_R52 OK");
						}
						else
						{
							RallarexTrace.Trace(TraceLevel.Error, "setLDAPConnectorProperties_R52 Failed : " + result.label);
							RallarexError.AddMessageWithError(result.code, result.label);
						}
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "setLDAPConnectorProperties function - InitConnection failed");
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert CLDAPConnector to OXOLDAPConnector");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Sends a single converted connector to testLDAPConnectorProperties and returns the status
		/// code, with the status label copied into label so the caller gets the server's text.
		/// InitConnection is not called here, so the request uses the service URL and version left
		/// by earlier calls.
		/// </summary>
		public int TestLDAPConnectorProperties(
		int globalentity,
		string globalname,
		string connHostIPaddr,
		Int64 connHostPort,
		string connLogin,
		string connPassword,
		string searchBase,
		string attrMapLastName,
		string attrMapFirstName,
		string attrMapMainPhoneNumber,
		string attrMapEmail,
		string attrMapIm,
		string attrMapMobilePhoneNumber,
		string attrMapHomePhoneNumber,
		string attrMapCompanyName,
		string attrMapPhotoLink,
		out string label)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			label = "";
			RallarexTrace.Trace("CadminCSmapper.cs file inside TestLDAPConnectorProperties");
			try
			{
				CLdapConnectorProperties cldapcon = new CLdapConnectorProperties(globalentity,
					globalname,
					connHostIPaddr,
					connHostPort,
					connLogin,
					connPassword,
					searchBase,
					attrMapLastName,
					attrMapFirstName,
					attrMapMainPhoneNumber,
					attrMapEmail,
					attrMapIm,
					attrMapMobilePhoneNumber,
					attrMapHomePhoneNumber,
					attrMapCompanyName,
					attrMapPhotoLink);
				CSBase.OxoServiceWrapper.LDAPConnectorProperties oldapcon;

				if (CSTypeMapping.ConvertCLDAPConnector_OXOLDAPConnector(cldapcon, out oldapcon, m_OxoServiceFactory) == CSBase.ErrorDefinition.ACS_OK)
				{

					CSBase.OxoServiceWrapper.testLDAPConnectorPropertiesInvoke invoke = m_OxoServiceFactory.CreatetestLDAPConnectorPropertiesInvoke();

					invoke.oxoLDAPConnector = oldapcon;
					invoke.sessionId = m_strSessionId;

					CSBase.OxoServiceWrapper.RallarexStatus result = m_XmlOxoService.testLDAPConnectorProperties(invoke);

					return_code = result.code;
					label = result.label;
					if (return_code == ErrorDefinition.ACS_OK)
					{
						RallarexTrace.Trace(TraceLevel.Error, "TestLDAPConnectorProperties OK");
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "TestLDAPConnectorProperties Failed : " + result.label);
						RallarexError.AddMessageWithError(result.code, result.label);
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert CLDAPConnector to OXOLDAPConnector");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Same as TestLDAPConnectorProperties, with the three security values added to the
		/// connector.
		/// </summary>
		public int TestLDAPConnectorProperties_R52(
		int globalentity,
		string globalname,
		string connHostIPaddr,
		Int64 connHostPort,
		string connLogin,
		string connPassword,
		string searchBase,
		string attrMapLastName,
		string attrMapFirstName,
		string attrMapMainPhoneNumber,
		string attrMapEmail,
		string attrMapIm,
		string attrMapMobilePhoneNumber,
		string attrMapHomePhoneNumber,
		string attrMapCompanyName,
		string attrMapPhotoLink,
		Int64 securUriScheme,
		Int64 securStartTLS,
		Int64 securTLSCertLevel,
		out string label)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;
			label = "";
			RallarexTrace.Trace("CadminCSmapper.cs file inside TestLDAPConnectorProperties");
			try
			{
				CLdapConnectorProperties cldapcon = new CLdapConnectorProperties(globalentity,
					globalname,
					connHostIPaddr,
					connHostPort,
					connLogin,
					connPassword,
					searchBase,
					attrMapLastName,
					attrMapFirstName,
					attrMapMainPhoneNumber,
					attrMapEmail,
					attrMapIm,
					attrMapMobilePhoneNumber,
					attrMapHomePhoneNumber,
					attrMapCompanyName,
					attrMapPhotoLink,
					securUriScheme,
					securStartTLS,
					securTLSCertLevel);
				CSBase.OxoServiceWrapper.LDAPConnectorProperties oldapcon;

				if (CSTypeMapping.ConvertCLDAPConnector_OXOLDAPConnector(cldapcon, out oldapcon, m_OxoServiceFactory) == CSBase.ErrorDefinition.ACS_OK)
				{

					CSBase.OxoServiceWrapper.testLDAPConnectorPropertiesInvoke invoke = m_OxoServiceFactory.CreatetestLDAPConnectorPropertiesInvoke();

					invoke.oxoLDAPConnector = oldapcon;
					invoke.sessionId = m_strSessionId;

					CSBase.OxoServiceWrapper.RallarexStatus result = m_XmlOxoService.testLDAPConnectorProperties(invoke);

					return_code = result.code;
					label = result.label;
					if (return_code == ErrorDefinition.ACS_OK)
					{
						RallarexTrace.Trace(TraceLevel.Error, "TestLDAPConnectorProperties OK");
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "TestLDAPConnectorProperties Failed : " + result.label);
						RallarexError.AddMessageWithError(result.code, result.label);
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert CLDAPConnector to OXOLDAPConnector");
				}
			}
			catch (Exception exc)
			{
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Fetches the connector set and converts its first connector into the out parameters.
		/// These are preset to empty strings and 0, so the caller gets defined values on any
		/// failure. The conversion runs even when the status is not OK, and that status is what the
		/// method returns. length is 1 when any converted field is non-empty or the port is
		/// nonzero, and 0 for an entirely blank connector.
		/// </summary>
		public int GetLDAPConnectorProperties(
		out string globalentity,
		out string globalname,
		out string connHostIPaddr,
		out Int64 connHostPort,
		out string connLogin,
		out string connPassword,
		out string searchBase,
		out string attrMapLastName,
		out string attrMapFirstName,
		out string attrMapMainPhoneNumber,
		out string attrMapEmail,
		out int length)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("CadminCSmapper.cs file inside GetLDAPConnectorProperties");
			length = 0;
			// Intialisation des variables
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

			try
			{
				InitConnection();
				CSBase.OxoServiceWrapper.LDAPConnectorPropertiesResult result = m_XmlOxoService.getLDAPConnectorProperties(m_strSessionId);
				return_code = result.status.code;

				//Convert OXO LDAP to CLDAP properties
				if (CSTypeMapping.ConvertOXOLDAPConnector_CLDAPConnector(result.getoxoldapconnectors.getoxoLDAPConnector1(),
					out globalentity,
					out globalname,
					out connHostIPaddr,
					out connHostPort,
					out connLogin,
					out connPassword,
					out searchBase,
					out attrMapLastName,
					out attrMapFirstName,
					out attrMapMainPhoneNumber,
					out attrMapEmail) == CSBase.ErrorDefinition.ACS_OK)
				{

					// For example, a connector with only searchBase set gives length 1, while all
					// strings empty and port 0 give length 0.
					if (globalentity != "" || globalname != "" || connHostIPaddr != "" || connHostPort != 0 || connLogin != "" || connPassword != "" || searchBase != "" || attrMapLastName != "" || attrMapFirstName != "" || attrMapMainPhoneNumber != "" || attrMapEmail != "")
						length = 1;
					if (return_code == CSBase.ErrorDefinition.ACS_OK)
					{

						RallarexTrace.Trace("GetLDAPConnectorProperties OK");
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "Cannot retrieve LDAPConnector properties : " + result.status.label);
						RallarexError.AddMessageWithError(result.status.code, result.status.label);
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert OXOLDAPConnector to CLDAPConnector");
				}
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(TraceLevel.Error, "GetLDAPConnectorProperties Failed");
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		/// <summary>
		/// Same as GetLDAPConnectorProperties, with five more mapped attributes. Those extra
		/// attributes are not part of the length test, so a connector whose only value is attrMapIm
		/// still reports length 0.
		/// </summary>
		public int GetLDAPConnectorEnhancedProperties(
		out string globalentity,
		out string globalname,
		out string connHostIPaddr,
		out Int64 connHostPort,
		out string connLogin,
		out string connPassword,
		out string searchBase,
		out string attrMapLastName,
		out string attrMapFirstName,
		out string attrMapMainPhoneNumber,
		out string attrMapEmail,
		out string attrMapIm,
		out string attrMapMobilePhoneNumber,
		out string attrMapHomePhoneNumber,
		out string attrMapCompanyName,
		out string attrMapPhotoLink,
		out int length)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("CadminCSmapper.cs file inside GetLDAPConnectorEnhancedProperties");
			length = 0;
			// Intialisation des variables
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
			attrMapCompanyName = "";
			attrMapPhotoLink = "";

			try
			{
				InitConnection();
				CSBase.OxoServiceWrapper.LDAPConnectorPropertiesResult result = m_XmlOxoService.getLDAPConnectorProperties(m_strSessionId);
				return_code = result.status.code;

				//Convert OXO LDAP to CLDAP properties
				if (CSTypeMapping.ConvertOXOLDAPConnector_CLDAPConnectorEnhanced(
					result.getoxoldapconnectors.getoxoLDAPConnector1(),
					out globalentity,
					out globalname,
					out connHostIPaddr,
					out connHostPort,
					out connLogin,
					out connPassword,
					out searchBase,
					out attrMapLastName,
					out attrMapFirstName,
					out attrMapMainPhoneNumber,
					out attrMapEmail,
					out attrMapIm,
					out attrMapMobilePhoneNumber,
					out attrMapHomePhoneNumber,
					out attrMapCompanyName,
					out attrMapPhotoLink) == CSBase.ErrorDefinition.ACS_OK)
				{

					if (globalentity != "" || globalname != "" || connHostIPaddr != "" || connHostPort != 0 || connLogin != "" || connPassword != "" || searchBase != "" || attrMapLastName != "" || attrMapFirstName != "" || attrMapMainPhoneNumber != "" || attrMapEmail != "")
						length = 1;
					if (return_code == CSBase.ErrorDefinition.ACS_OK)
					{

						RallarexTrace.Trace("GetLDAPConnectorEnhancedProperties OK");
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "Cannot retrieve LDAPConnector Enhanced properties : " + result.status.label);
						RallarexError.AddMessageWithError(result.status.code, result.status.label);
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert OXOLDAPConnector to CLDAPConnectorEnhanced");
				}
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(TraceLevel.Error, "GetLDAPConnectorEnhancedProperties Failed");
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}

		/// <summary>
		/// Adds the three security values to the enhanced read.
		/// </summary>
		public int GetLDAPConnectorEnhancedProperties_R52(
		out string globalentity,
		out string globalname,
		out string connHostIPaddr,
		out Int64 connHostPort,
		out string connLogin,
		out string connPassword,
		out string searchBase,
		out string attrMapLastName,
		out string attrMapFirstName,
		out string attrMapMainPhoneNumber,
		out string attrMapEmail,
		out string attrMapIm,
		out string attrMapMobilePhoneNumber,
		out string attrMapHomePhoneNumber,
		out string attrMapCompanyName,
		out string attrMapPhotoLink,
		out Int64 securUriScheme,
		out Int64 securStartTLS,
		out Int64 securTLSCertLevel,
		out int length)
		{
			int return_code = CSBase.ErrorDefinition.ACS_ADMIN_FAILURE;

			RallarexTrace.Trace("CadminCSmapper.cs file inside GetLDAPConnectorEnhancedProperties");
			length = 0;
			// Intialisation des variables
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
			attrMapCompanyName = "";
			attrMapPhotoLink = "";
			securUriScheme = 0;
			securStartTLS = 0;
			securTLSCertLevel = 0;

			try
			{
				InitConnection();
				CSBase.OxoServiceWrapper.LDAPConnectorPropertiesResult result = m_XmlOxoService.getLDAPConnectorProperties(m_strSessionId);
				return_code = result.status.code;

				//Convert OXO LDAP to CLDAP properties
				if (CSTypeMapping.ConvertOXOLDAPConnector_CLDAPConnectorEnhanced_R52(
					result.getoxoldapconnectors.getoxoLDAPConnector1(),
					out globalentity,
					out globalname,
					out connHostIPaddr,
					out connHostPort,
					out connLogin,
					out connPassword,
					out searchBase,
					out attrMapLastName,
					out attrMapFirstName,
					out attrMapMainPhoneNumber,
					out attrMapEmail,
					out attrMapIm,
					out attrMapMobilePhoneNumber,
					out attrMapHomePhoneNumber,
					out attrMapCompanyName,
					out attrMapPhotoLink,
					out securUriScheme,
					out securStartTLS,
					out securTLSCertLevel) == CSBase.ErrorDefinition.ACS_OK)
				{

					// The length test also treats a security value below 2 as present. With every
					// string empty and the port 0, security values 2, 2 and 2 give length 0, while
					// a securStartTLS of 1 gives length 1.
					if (globalentity != "" || globalname != "" || connHostIPaddr != "" || connHostPort != 0 || connLogin != "" || connPassword != "" || searchBase != "" || attrMapLastName != "" || attrMapFirstName != "" || attrMapMainPhoneNumber != "" || attrMapEmail != "" || securUriScheme < 2 || securStartTLS < 2 || securTLSCertLevel < 2)
						length = 1;
					if (return_code == CSBase.ErrorDefinition.ACS_OK)
					{

						RallarexTrace.Trace("GetLDAPConnectorEnhancedProperties OK");
					}
					else
					{
						RallarexTrace.Trace(TraceLevel.Error, "Cannot retrieve LDAPConnector Enhanced properties : " + result.status.label);
						RallarexError.AddMessageWithError(result.status.code, result.status.label);
					}
				}
				else
				{
					RallarexTrace.Trace(TraceLevel.Error, "Cannot convert OXOLDAPConnector to CLDAPConnectorEnhanced");
				}
			}
			catch (Exception exc)
			{
				RallarexTrace.Trace(TraceLevel.Error, "GetLDAPConnectorEnhancedProperties Failed");
				return_code = RallarexError.ManageException(exc);
			}
			return (return_code);
		}
		#endregion

		#region IDisposable Membersc

		/// <summary>
		/// This is the public release entry point. A second call does nothing, because m_disposed
		/// is already set.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);

			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		// Dispose(bool disposing) executes in two distinct scenarios.
		// If disposing equals true, the method has been called directly
		// or indirectly by a user's code. Managed and unmanaged resources
		// can be disposed.
		// If disposing equals false, the method has been called by the 
		// runtime from inside the finalizer and you should not reference 
		// other objects. Only unmanaged resources can be disposed.
		protected virtual void Dispose(bool disposing)
		{
			// Check to see if Dispose has already been called.
			if (!m_disposed)
			{
				// If disposing equals true, dispose all managed 
				// and unmanaged resources.
				if (disposing)
				{
					/* Reinitialize Values */
					m_strSessionId = string.Empty;

					m_iPort = 0;
					m_iTimeOut = 0;

					m_strIPAddress = string.Empty;

					m_strProxyAddress = string.Empty;
					m_strProxyLogin = string.Empty;
					m_strProxyPassword = string.Empty;
					m_iProxyPort = 0;

					// Each disposed object is also set to null. If the instance were used again,
					// InitConnection would create new service objects, while the cached data would
					// stay null until the next Get call.
					if (m_XmlAdminService != null)
					{
						m_XmlAdminService.Dispose();
						m_XmlAdminService = null;
					}

					if (m_XmlOxoService != null)
					{
						m_XmlOxoService.Dispose();
						m_XmlOxoService = null;
					}

					if (m_UserData != null)
					{
						m_UserData.Dispose();
						m_UserData = null;
					}

					if (m_DefaultUserData != null)
					{
						m_DefaultUserData.Dispose();
						m_DefaultUserData = null;
					}

					if (m_GlobalData != null)
					{
						m_GlobalData.Dispose();
						m_GlobalData = null;
					}
					if (m_SecuritySettings != null)
					{
						m_SecuritySettings.Dispose();
						m_SecuritySettings = null;
					}
				}
				// Indicate that the instance has been disposed.
				m_disposed = true;
			}

		}

		// Use C# destructor syntax for finalization code.
		// This destructor will run only if the Dispose method 
		// does not get called.
		// This gives your base class the opportunity to finalize.
		// Do not provide destructors in types derived from this class.
		~CadminCSMapper()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal in terms of
			// readability and maintainability.
			Dispose(false);
		}
		// Track whether Dispose has been called.
		private bool m_disposed = false;
		#endregion

	}
}
