using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace AdminCS
{
  /// <summary>
  /// Interface of the class "admincentralservice"
  /// </summary>
	[Guid("551C187C-8CDD-4378-8D1B-BEF93B91C419")]
	[ComVisible(true)]
	public interface IadminCentralServices : IDisposable
	{
    /// <summary>
    /// Set values of parameters used for connection to the central server.
    /// </summary>
    /// <param name="strIPAddress">Character string containing the IP address of the central server.</param>
    /// <param name="iPort">Number giving the port to use.</param>
    /// <param name="iTimeout">Number of seconds to wait when trying to connect to the server.</param>
		int SetConnectionParameters(string strIPAddress, int iPort, int iTimeout);	  
		
    /// <summary>
    /// Set the values of connection parameters used to connect to the central server through a proxy.
    /// </summary>
    /// <param name="strIPAddress">Character string containing the IP address of the proxy.</param>
    /// <param name="iPort">Number giving the port to use.</param>
    /// <param name="strLogin">Login.</param>
    /// <param name="strPassword">Password associated to the login.</param>
		int SetProxyParameters(string strIPAddress, int iPort, string strLogin, string strPassword);
		
    /// <summary>
    /// Allows to enable or disable generation of debug trace of exchanges with the central server through the HTTP(S) protocol.
    /// </summary>
		int SetDebugParameters(int iDebugFlag);
		
    /// <summary>
    /// Returns capabilities of the administrator.
    /// </summary>
    /// <param name="iCapabilities">Capabilities.</param>
		int GetAdminCapabilities(out int iCapabilities);
		
		///<summary>
    /// Returns the character string associated to the code of an error.
    /// </summary>
    /// <param name="error">Code of the error</param>
    /// <param name="strMessage">Message associated to the error.</param>
		int GetErrorMessageFromCode(int error, out string strMessage);
		
    /// <summary>
    /// Contact the central server AdminCS and verifies the name and password of the administrator.
    /// </summary>
    /// <param name="loginName">Login of administrator.</param>
    /// <param name="strPassword">Password of administrator.</param>
		int LoginAdmin(string loginName, string strPassword);
		
    /// <summary>
    /// Change the password of an administrator.
    /// </summary>
    /// <param name="oldPassword">Old password.</param>
    /// <param name="newPassword">New password.</param>
		int ChangePassword(string oldPassword, string newPassword);
		
///<summary>
    /// Ends session on central server AdminCS.
    /// </summary>
		int LogoutAdmin();
		
    /// <summary>
    /// Obtain from the central server AdminCS the properties of the system and of connected peripheral applications.
    /// </summary>
		int GetAdminProperties();

    /// <summary>
    /// Returns type and value of a system or applications property.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="property">Property.</param>
		int ReadAdminProperty(string strPropertyName, out CSProperty property);
		
    /// <summary>
    /// Returns value and availibility of a property of type String.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="strValue">Value.</param>
    /// <param name="iAvailable">Availbility it is used only in multi value.</param>
		int ReadAdminPropertyString(string strPropertyName, out string strValue, out int iAvailable);
		
    /// <summary>
    /// Returns value and availibility of a property of type Int.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="iValue">Value.</param>
    /// <param name="iAvailable">Availbility it is used only in multi value.</param>
		int ReadAdminPropertyInt(string strPropertyName, out int iValue, out int iAvailable);

    /// <summary>
    /// Change the value of a system or application property.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="property">Property.</param>
		int WriteAdminProperty(string strPropertyName, CSProperty property);
		
    /// <summary>
    /// Change the value of a property of type String.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="strValue">Value.</param>
		int WriteAdminPropertyString(string strPropertyName, string strValue);
		
    /// <summary>
    /// Change the value of a property of type Int.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="iValue">Value.</param>
		int WriteAdminPropertyInt(string strPropertyName, int iValue);
		
///<summary>
    /// Apply the modifications of parameters in the local buffer of the administrator on the central server.
    /// </summary>
		int CommitAdminProperties();
		
    /// <summary>
    /// Create a new user in the central server AdminCS.
    /// </summary>
    /// <param name="iLineNumber">Number of the terminal of the user to create.</param>
    /// <param name="strUserName">Name of the user to create.</param>
		int CreateUser(int iLineNumber, string strUserName);
		
    /// <summary>
    /// Verifies if there is already a user with the specified name.
    /// </summary>
    /// <param name="strName">Name of the user.</param>
    /// <param name="iExist">Return 1 if already existing.</param>
		int UserExistsByName(string strName, out int iExist);
		
    /// <summary>
    /// Verifies if a user is already defined with the given number.
    /// </summary>
    /// <param name="iLineNumber">Number of the terminal of the user.</param>
    /// <param name="iExist">Return 1 if already existing.</param>
		int UserExistsByNumber(int iLineNumber, out int iExist);
		
    /// <summary>
    /// Delete a user using its name.
    /// </summary>
    /// <param name="strName">Name of the user.</param>
		int DeleteUserByName(string strName);
		
    /// <summary>
    /// Delete a user using its terminal number.
    /// </summary>
    /// <param name="iLineNumber">Number of the terminal of the user.</param>
		int DeleteUserByNumber(int iLineNumber);
		
    /// <summary>
    /// Obtain from the command server the buffers relative to a specific user.
    /// </summary>
    /// <param name="iLineNumber">Number of the terminal of the user.</param>
		int GetUserByNumber(int iLineNumber);
		
    /// <summary>
    /// Returns type and value of a user property.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="property">Property.</param>
		int ReadUserProperty(string strPropertyName, out CSProperty property);

    /// <summary>
    /// Returns value and availibility of a property of type String.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="strValue">Value.</param>
    /// <param name="iAvailable">Availbility it is used only in multi value.</param>
		int ReadUserPropertyString(string strPropertyName, out string strValue, out int iAvailable);

    /// <summary>
    /// Returns value and availibility of a property of type Int.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="iValue">Value.</param>
    /// <param name="iAvailable">Availbility it is used only in multi value.</param>
		int ReadUserPropertyInt(string strPropertyName, out int iValue, out int iAvailable);

    /// <summary>
    /// Change the value of a user property.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="property">Property.</param>
		int WriteUserProperty(string strPropertyName, CSProperty property);

    /// <summary>
    /// Change the value of a property of type String.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="strValue">Value.</param>
		int WriteUserPropertyString(string strPropertyName, string strValue);
		
    /// <summary>
    /// Change the value of a property of type Int.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="iValue">Value.</param>
		int WriteUserPropertyInt(string strPropertyName, int iValue);
		
///<summary>
    /// Apply the modifications of parameters in the local buffer of the administrator on the central server.
    /// </summary>
		int CommitUserProperties();
		
    /// <summary>
    /// Obtain from the central server the default buffers for user profiles.
    /// </summary>
		int GetDefaultUserProperties();
		
    /// <summary>
    /// Returns type and value of a default user's property.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="property">Property.</param>
		int ReadDefaultUserProperty(string strPropertyName, out CSProperty property);

///<summary>
    /// Returns value and availibility of a property of type String.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="strValue">Value.</param>
    /// <param name="iAvailable">Availbility it is used only in multi value.</param>
		int ReadDefaultUserPropertyString(string strPropertyName, out string strValue, out int iAvailable);
		
    /// <summary>
    /// Returns value and availibility of a property of type Int.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="iValue">Value.</param>
    /// <param name="iAvailable">Availbility it is used only in multi value.</param>
		int ReadDefaultUserPropertyInt(string strPropertyName, out int iValue, out int iAvailable);

    /// <summary>
    /// Create a new user in the central server AdminCS.
    /// </summary>
    /// <param name="sLineNumber">Number of the terminal of the user to create.</param>
    /// <param name="strUserName">Name of the user to create.</param>
		int CreateUserEx(string sLineNumber, string strUserName);
		
    /// <summary>
    /// Verifies if a user is already defined with the given number.
    /// </summary>
    /// <param name="sLineNumber">Number of the terminal of the user.</param>
    /// <param name="iExist">Return 1 if already existing.</param>
		int UserExistsByNumberEx(string sLineNumber, out int iExist);

    /// <summary>
    /// Delete a user using its terminal number.
    /// </summary>
    /// <param name="sLineNumber">Number of the terminal of the user.</param>
		int DeleteUserByNumberEx(string sLineNumber);

    /// <summary>
    /// Obtain from the command server the buffers relative to a specific user.
    /// </summary>
    /// <param name="sLineNumber">Number of the terminal of the user.</param>
		int GetUserByNumberEx(string sLineNumber);

#region SetLDAPConnectorProperties

    /// <summary>
    ///  Set the properties of the LDAP connector.
    /// </summary>
    /// <param name="globalentity">Global entity.</param>
    /// <param name="globalname">Global name.</param>
    /// <param name="connHostIPaddr">IP address of LDAP.</param>
    /// <param name="connHostPort">Port of LDAP.</param>
    /// <param name="connLogin">Login to access LDAP.</param>
    /// <param name="connPassword">Password for connection on LDAP.</param>
    /// <param name="searchBase">Requirement line requesting LDAP.</param>
    /// <param name="attrMapLastName">Name matching table.</param>
    /// <param name="attrMapFirstName">First name matching table.</param>
    /// <param name="attrMapMainPhoneNumber">Main phone number matching table.</param>
    /// <param name="attrMapEmail">E-mail matching table.</param>
    int SetLDAPConnectorProperties(int globalentity, string globalname, string connHostIPaddr,long connHostPort, string connLogin, string connPassword, string searchBase, string attrMapLastName, string attrMapFirstName,string attrMapMainPhoneNumber, string attrMapEmail, string attrMapIm, string attrMapMobilePhoneNumber, string attrMapHomePhoneNumber, string attrMapCompanyName, string attrMapPhotoLink);
    /// <summary>
    /// Takes the same sixteen leading arguments as SetLDAPConnectorProperties, in the same order,
    /// and adds securUriScheme, securStartTLS and securTLSCertLevel at the end. This interface is
    /// COM-visible with a fixed GUID, so clients compiled against it call members by their slot in
    /// declaration order. Reordering or inserting members shifts the slots of every member that
    /// follows. COM has no overloading, and interop exports a repeated .NET method name with a
    /// numeric suffix, so a separate name gives this variant a stable name for COM callers. The
    /// three security values and connHostPort are long, which in .NET is a 64-bit integer. Like
    /// every member here, it returns an int status code, which GetErrorMessageFromCode turns into
    /// text.
    /// </summary>
    int SetLDAPConnectorProperties_R52(int globalentity, string globalname, string connHostIPaddr, long connHostPort, string connLogin, string connPassword, string searchBase, string attrMapLastName, string attrMapFirstName, string attrMapMainPhoneNumber, string attrMapEmail, string attrMapIm, string attrMapMobilePhoneNumber, string attrMapHomePhoneNumber, string attrMapCompanyName, string attrMapPhotoLink, long securUriScheme, long securStartTLS, long securTLSCertLevel);
#endregion

#region TestLDAPConnectorProperties    
    /// <summary>
    /// Allows to test a series of parameters used for connection to LDAP and to find out if results can be returned.
    /// </summary>
    /// <param name="globalentity">Global entity.</param>
    /// <param name="globalname">Global name.</param>
    /// <param name="connHostIPaddr">IP address of LDAP</param>
    /// <param name="connHostPort">Port of LDAP.</param>
    /// <param name="connLogin">Login to access LDAP.</param>
    /// <param name="connPassword">Password for connection on LDAP.</param>
    /// <param name="searchBase">Search line of LDAP.</param>
    /// <param name="attrMapLastName">Name of matching table.</param>
    /// <param name="attrMapFirstName">First name matching table.</param>
    /// <param name="attrMapMainPhoneNumber">Main phone number matching table.</param>
    /// <param name="attrMapEmail">E-mail matching table.</param>
    /// <param name="label">Result of the test.</param>
    int TestLDAPConnectorProperties(int globalentity, string globalname, string connHostIPaddr,long connHostPort, string connLogin, string connPassword, string searchBase, string attrMapLastName,string attrMapFirstName,string attrMapMainPhoneNumber, string attrMapEmail, string attrMapIm, string attrMapMobilePhoneNumber, string attrMapHomePhoneNumber, string attrMapCompanyName, string attrMapPhotoLink, out string label);
    /// <summary>
    /// Takes the same argument list as SetLDAPConnectorProperties_R52, with the result text added
    /// last, so a caller can test exactly the values it is about to set. Because label follows the
    /// three security values, it is the twentieth argument here and the seventeenth in
    /// TestLDAPConnectorProperties. Callers switching between the two must move it. C# requires an
    /// implementation to assign label on every return path, including failures.
    /// </summary>
    int TestLDAPConnectorProperties_R52(int globalentity, string globalname, string connHostIPaddr, long connHostPort, string connLogin, string connPassword, string searchBase, string attrMapLastName, string attrMapFirstName, string attrMapMainPhoneNumber, string attrMapEmail, string attrMapIm, string attrMapMobilePhoneNumber, string attrMapHomePhoneNumber, string attrMapCompanyName, string attrMapPhotoLink, long securUriScheme, long securStartTLS, long securTLSCertLevel, out string label);
#endregion    

#region GetLDAPConnectorProperties
    /// <summary>
    /// Allows to get the list of properties of the LDAP directory
    /// </summary>
    /// <param name="globalentity">Global entity.</param>
    /// <param name="globalname">Global name.</param>
    /// <param name="connHostIPaddr">IP address of LDAP.</param>
    /// <param name="connHostPort">Port of LDAP</param>
    /// <param name="connLogin">Login to access LDAP</param>
    /// <param name="connPassword">Password for connection on LDAP</param>
    /// <param name="searchBase">search line of the LDAP</param>
    /// <param name="attrMapLastName">Name matching table</param>
    /// <param name="attrMapFirstName">First name matching table</param>
    /// <param name="attrMapMainPhoneNumber">Main phone matching table</param>
    /// <param name="attrMapEmail">E-mail matching matching table</param>
    /// <param name="length">Return number of results.</param>
    int GetLDAPConnectorProperties(out string globalentity, out string globalname, out string connHostIPaddr,out long connHostPort, out string connLogin, out string connPassword, out string searchBase, out string attrMapLastName, out string attrMapFirstName, out string attrMapMainPhoneNumber, out string attrMapEmail, out int length);
#endregion

#region GetLDAPConnectorEnhancedProperties
    /// <summary>
    /// Allows to get the list of enhanced properties of the LDAP directory
    /// </summary>
    /// <param name="globalentity">Global entity.</param>
    /// <param name="globalname">Global name.</param>
    /// <param name="connHostIPaddr">IP address of LDAP.</param>
    /// <param name="connHostPort">Port of LDAP.</param>
    /// <param name="connLogin">Login to access LDAP.</param>
    /// <param name="connPassword">Password for connection on LDAP.</param>
    /// <param name="searchBase">search line of the LDAP</param>
    /// <param name="attrMapLastName">Name matching table</param>
    /// <param name="attrMapFirstName">First name matching table</param>
    /// <param name="attrMapMainPhoneNumber">Main phone matching table</param>
    /// <param name="attrMapEmail">E-mail matching matching table</param>
    /// <param name="length">Return number of results.</param>
    int GetLDAPConnectorEnhancedProperties(out string globalentity, out string globalname, out string connHostIPaddr, out long connHostPort, out string connLogin, out string connPassword, out string searchBase, out string attrMapLastName, out string attrMapFirstName, out string attrMapMainPhoneNumber, out string attrMapEmail, out string attrMapIm, out string attrMapMobilePhoneNumber, out string attrMapHomePhoneNumber, out string attrMapCompanyName, out string attrMapPhotoLink, out int length);
    /// <summary>
    /// Returns the same sixteen values as GetLDAPConnectorEnhancedProperties, then the three
    /// security values, with length still last. Here globalentity comes back as a string, while the
    /// set and test methods take it as an int. A value read back must therefore be converted before
    /// it is passed on, and a non-numeric string cannot be. C# requires an implementation to assign
    /// every out parameter on every return path, so a failing call must still fill all twenty.
    /// </summary>
    int GetLDAPConnectorEnhancedProperties_R52(out string globalentity, out string globalname, out string connHostIPaddr, out long connHostPort, out string connLogin, out string connPassword, out string searchBase, out string attrMapLastName, out string attrMapFirstName, out string attrMapMainPhoneNumber, out string attrMapEmail, out string attrMapIm, out string attrMapMobilePhoneNumber, out string attrMapHomePhoneNumber, out string attrMapCompanyName, out string attrMapPhotoLink, out long securUriScheme, out long securStartTLS, out long securTLSCertLevel, out int length);
#endregion

    /// <summary>
    /// Query the system identity and security properties. 
    /// </summary>
    int GetSecuritySettings();

    /// <summary>
    /// Read a system identity and security property. 
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="property">Property.</param>
    int ReadSecuritySettingsProperty(string strPropertyName, out CSProperty property);

    /// <summary>
    /// Read the value of a property of type String.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="strValue">Value.</param>
    /// <param name="iAvailable">Availability (only for multivalued properties).</param>
    int ReadSecuritySettingsString(string strPropertyName, out string strValue, out int iAvailable);

    /// <summary>
    /// Read the value of a property of type Int.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="iValue">Value.</param>
    /// <param name="iAvailable">Availability (only for multivalued properties).</param>
    int ReadSecuritySettingsInt(string strPropertyName, out int iValue, out int iAvailable);

    /// <summary>
    /// Write a system identity and security property.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="property">Property.</param>
    int WriteSecuritySettingsProperty(string strPropertyName, CSProperty property);

    /// <summary>
    /// Write the value of a property of type String.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="strValue">Value.</param>
    int WriteSecuritySettingsString(string strPropertyName, string strValue);

    /// <summary>
    /// Write the value of a property of type Int.
    /// </summary>
    /// <param name="strPropertyName">Property name.</param>
    /// <param name="iValue">Value.</param>
    int WriteSecuritySettingsInt(string strPropertyName, int iValue);

    /// <summary>
    /// Apply the modifications of parameters in the local buffer of the administrator on the central server. 
    /// </summary>
    int CommitSecuritySettings();
  }
}
