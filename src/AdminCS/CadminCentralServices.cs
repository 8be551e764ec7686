using System;
using System.Runtime.InteropServices;
using AdminCS.AdminService;

using CSBase;

namespace AdminCS
{
  /// <summary>
  /// Summary description for CadminCentralServices.
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [Guid("8ED34082-B58A-43ef-95DD-28953952FA06")]
  [ComVisible(true)]
  public class CadminCentralServices : IadminCentralServices, IDisposable
  {
    /// <summary>
    /// The class is exposed to COM with an AutoDual class interface under a fixed GUID, so its
    /// public members, in their declared order and with their signatures, form the binary contract
    /// that early-bound clients compile against. Reordering, renaming or inserting public methods
    /// changes that interface. This field stays null if the constructor fails and is set to null by
    /// Dispose. In either case every public method then throws a NullReferenceException inside its
    /// try block, and the caller receives the code from RallarexError.ManageException rather than
    /// an exception.
    /// </summary>
    private CadminCSMapper m_AdminCSMapper;
    private bool m_disposed = false;

    // Constructor
    public CadminCentralServices()
    {
      // Exceptions are logged and swallowed here, so COM activation still produces an object. A
      // failure to build the mapper only shows up later, as error codes from each call.
      try
      {
        // Trace file definition
        RallarexTrace.InitialiseLog(System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "adminCS.log"));
        RallarexTrace.Trace("CadminCentralServices Creation");
        // Create the instance of the mapper
        m_AdminCSMapper = new CadminCSMapper();
      }
      catch(Exception ex)
      {
        RallarexTrace.Trace(TraceLevel.Fatal, "Cannot create instance of CadminCentralServices");
        RallarexError.ManageException(ex);
      }
    }

    /// <summary>
    /// Sets the connection parameters.
    /// </summary>
    /// <param name="strIPAddress">The server address.</param>
    /// <param name="iPort">The server port.</param>
    /// <param name="iTimeout">The timeout.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public Int32 SetConnectionParameters(string strIPAddress, int iPort, int iTimeout)
    {
      // The try and the catch both overwrite this value, so it is never returned as is. A caller
      // who sees -38 got it from the mapper or from ManageException. The same holds for every
      // method below that starts from ACS_ADMIN_FAILURE.
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // Any exception from the mapper is turned into the code that ManageException returns and
        // is not rethrown here. That includes the NullReferenceException raised after a failed
        // construction or after Dispose. Every method in this class follows the same pattern.
        error = m_AdminCSMapper.SetConnectionParameters(strIPAddress, iPort, iTimeout);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    public Int32 SetProxyParameters(string strIPAddress, int iPort, string strLogin, string strPassword)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.SetProxyParameters(strIPAddress, iPort, strLogin, strPassword);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    public Int32 SetDebugParameters(int iDebugFlag)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.SetDebugParameters(iDebugFlag);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    // ***************************
    //  Specific Admin services
    // ***************************

    /// <summary>
    /// Gets the admin capabilities.
    /// </summary>
    /// <param name="iCapabilities">Admin capabilities</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public Int32 GetAdminCapabilities(out Int32 iCapabilities)
    {
      // C# requires every out parameter to be assigned on every path, including the catch path, so
      // it is set before the call. Out arguments are passed by reference, so if the mapper throws
      // after writing, the caller sees that partial value instead of 0. The same applies to every
      // out default in the methods below.
      iCapabilities = ErrorDefinition.ADMIN_NO_CAPABILITY;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.GetAdminCapabilities(out iCapabilities);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Gets the error message from code.
    /// </summary>
    /// <param name="error">Error code.</param>
    /// <param name="strMessage">Corresponding error message.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public Int32 GetErrorMessageFromCode(Int32 error, out string strMessage)
    {
      // On failure strMessage stays empty, unless the mapper wrote it before throwing. Check the
      // returned code before showing the message.
      strMessage = string.Empty;
      // This is named rallarexError because the parameter error already holds the code being
      // looked up. The return value tells whether the lookup itself worked. It is not the
      // looked-up code.
      int rallarexError = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        rallarexError = m_AdminCSMapper.GetErrorMessageFromCode(error, out strMessage);
      }
      catch (Exception ex)
      {
        rallarexError = RallarexError.ManageException(ex);
      }

      return rallarexError;
    }

    /// <summary>
    /// Login admin with specified login and password.
    /// </summary>
    /// <param name="loginName">The login to use.</param>
    /// <param name="strPassword">The password to use.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int LoginAdmin(string loginName, string strPassword)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // This class keeps no login state of its own; its only fields are the mapper and the
        // disposed flag. Any session created here lives entirely in the mapper.
        error = m_AdminCSMapper.LoginAdmin(loginName, strPassword);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Changes user password.
    /// </summary>
    /// <param name="oldPassword">The current password.</param>
    /// <param name="newPassword">The new password given.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ChangePassword(string oldPassword, string newPassword)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // No login name is passed, so the account whose password changes depends on state held by
        // the mapper.
        error = m_AdminCSMapper.ChangePassword(oldPassword, newPassword);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Logout admin.
    /// </summary>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int LogoutAdmin()
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // Nothing in this class is reset on logout. Whether later calls are refused is up to the
        // mapper.
        error = m_AdminCSMapper.LogoutAdmin();
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Reads admin properties.
    /// </summary>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int GetAdminProperties()
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // This returns only a code. The admin Read and Write methods take just a property name, so
        // whatever set of properties they act on is held in the mapper between calls.
        error = m_AdminCSMapper.GetAdminProperties();
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Reads admin property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="property">return a CSProperty value</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadAdminProperty(string strPropertyName,out CSProperty property)
    {
      // Null on failure, unless the mapper assigned it before throwing. Callers must check the
      // returned code before using the property.
      property = null;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadAdminProperty(strPropertyName,out property);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Reads admin property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="strValue">Property value</param>
    /// <param name="iAvailable">Indicates if the value of the property is available</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadAdminPropertyString(string strPropertyName, out string strValue, out int iAvailable)
    {
      strValue = string.Empty;
      // Zero here together with a failing code means the read itself failed. It does not
      // necessarily mean the property has no value.
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadAdminPropertyString(strPropertyName, out strValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads admin property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="iValue">Property value</param>
    /// <param name="iAvailable">Indicates if the value of the property is available</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadAdminPropertyInt(string strPropertyName, out int iValue, out int iAvailable)
    {
      iValue = 0;
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadAdminPropertyInt(strPropertyName, out iValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


   /// <summary>
   /// Writes an admin property.
   /// </summary>
   /// <param name="strPropertyName">Name of the property to write.</param>
   /// <param name="property">Property value.</param>
   /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteAdminProperty(string strPropertyName, CSProperty property)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteAdminProperty(strPropertyName, property);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

   /// <summary>
   /// Writes an admin property (an integer).
   /// </summary>
   /// <param name="strPropertyName">Name of the property to write.</param>
   /// <param name="iValue">Property value.</param>
   /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteAdminPropertyInt(string strPropertyName, int iValue)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteAdminPropertyInt(strPropertyName, iValue);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

   /// <summary>
   /// Writes an admin property (as a string).
   /// </summary>
   /// <param name="strPropertyName">Name of the property to write.</param>
   /// <param name="strValue">Property value.</param>
   /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteAdminPropertyString(string strPropertyName, string strValue)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteAdminPropertyString(strPropertyName, strValue);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Commits admin properties.
    /// </summary>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int CommitAdminProperties()
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // Whether the Write calls before this take effect only on commit is decided by the mapper.
        // This class forwards each call and keeps nothing itself.
        error = m_AdminCSMapper.CommitAdminProperties();
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    // ***************************
    //  Specific User services
    // ***************************

    /// <summary>
    /// Creates a user.
    /// </summary>
    /// <param name="iLineNumber">The line number.</param>
    /// <param name="strLogin">The login.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int CreateUser(int iLineNumber, string strLogin)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // The line number is taken as an int here, so leading zeros are lost and values outside
        // the Int32 range cannot be passed. CreateUserEx accepts the number as a string for that
        // case.
        error = m_AdminCSMapper.CreateUser(iLineNumber, strLogin);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Creates a user.
    /// </summary>
    /// <param name="sLineNumber">The line number.</param>
    /// <param name="strLogin">The login.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int CreateUserEx(string sLineNumber, string strLogin)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // The string is passed through unchanged, with no parsing, trimming or validation in this
        // class. Empty or null values reach the mapper as is.
        error = m_AdminCSMapper.CreateUserEx(sLineNumber, strLogin);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }



    /// <summary>
    /// Checks if a user exists, given its line number.
    /// </summary>
    /// <param name="iLineNumber">The line number.</param>
    /// <param name="iExist">Indicates if the user exists.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int UserExistsByNumber(int iLineNumber, out int iExist)
    {
      // Zero is also what the caller gets when the check fails. Read the returned code before
      // treating 0 as "user absent".
      iExist = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.UserExistsByNumber(iLineNumber, out iExist);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Checks if a user exists, given its line number.
    /// </summary>
    /// <param name="sLineNumber">The line number.</param>
    /// <param name="iExist">Indicates if the user exists.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int UserExistsByNumberEx(string sLineNumber, out int iExist)
    {
      iExist = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.UserExistsByNumberEx(sLineNumber, out iExist);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Checks if a user exists, given its IM Id or short Id.
    /// </summary>
    /// <param name="strName">The IM Id. or short Id</param>
    /// <param name="iExist">Indicates if the user exists.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int UserExistsByName(string strName, out int iExist)
    {
      iExist = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.UserExistsByName(strName, out iExist);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Deletes a user, given its name.
    /// </summary>
    /// <param name="strName">Name of the user.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int DeleteUserByName(string strName)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      try
      {
        // The name is passed through unchecked, so an empty or null name is left to the mapper to
        // reject.
        error = m_AdminCSMapper.DeleteUserByName(strName);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }
      return error;
    }

    /// <summary>
    /// Deletes a user, given its line number.
    /// </summary>
    /// <param name="iLineNumber">Line number of the user to be deleted.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int DeleteUserByNumber(int iLineNumber)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      try
      {
        error = m_AdminCSMapper.DeleteUserByNumber(iLineNumber);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }
      return error;
    }

    /// <summary>
    /// Deletes a user, given its line number.
    /// </summary>
    /// <param name="sLineNumber">Line number of the user to be deleted.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int DeleteUserByNumberEx(string sLineNumber)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      try
      {
        error = m_AdminCSMapper.DeleteUserByNumberEx(sLineNumber);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }
      return error;
    }




    /// <summary>
    /// Gets the user properties given its line number.
    /// </summary>
    /// <param name="iLineNumber">Line number of the user.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int GetUserByNumber(int iLineNumber)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // This returns no user data. The user Read, Write and Commit methods take no user key, so
        // the user they act on is whatever this call, or another earlier one, left in the mapper.
        error = m_AdminCSMapper.GetUserByNumber(iLineNumber);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Gets the user properties given its line number.
    /// </summary>
    /// <param name="sLineNumber">Line number of the user.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int GetUserByNumberEx(string sLineNumber)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.GetUserByNumberEx(sLineNumber);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }




    /// <summary>
    /// Reads a user property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="property">return a CSProperty value</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadUserProperty(string strPropertyName, out CSProperty property)
    {
      property = null;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // No user is named here, so the target user depends on mapper state from earlier calls.
        error = m_AdminCSMapper.ReadUserProperty(strPropertyName, out property);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a user property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="strValue">Property value.</param>
    /// <param name="iAvailable">Indicates if the value of the property is available.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadUserPropertyString(string strPropertyName, out string strValue, out int iAvailable)
    {
      strValue = string.Empty;
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadUserPropertyString(strPropertyName, out strValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a user property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="iValue">Property value.</param>
    /// <param name="iAvailable">Indicates if the value of the property is available.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadUserPropertyInt(string strPropertyName, out int iValue, out int iAvailable)
    {
      iValue = 0;
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadUserPropertyInt(strPropertyName, out iValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Writes a user property.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="property">new property value.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteUserProperty(string strPropertyName, CSProperty property)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteUserProperty(strPropertyName, property);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Writes a user property.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="strValue">new property value.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteUserPropertyString(string strPropertyName, string strValue)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteUserPropertyString(strPropertyName, strValue);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Writes a user property.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="iValue">new property value.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteUserPropertyInt(string strPropertyName, int iValue)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteUserPropertyInt(strPropertyName, iValue);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Commits user properties.
    /// </summary>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int CommitUserProperties()
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // This commits for the user currently held by the mapper. No user key is passed.
        error = m_AdminCSMapper.CommitUserProperties();
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Gets the default user properties.
    /// </summary>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int GetDefaultUserProperties()
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // Like the user lookups, this loads into the mapper. The ReadDefaultUserProperty methods
        // read from there by name only.
        error = m_AdminCSMapper.GetDefaultUserProperties();
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a default user property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="property">return a CSProperty value</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadDefaultUserProperty(string strPropertyName, out CSProperty property)
    {
      property = null;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadDefaultUserProperty(strPropertyName, out property);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a default user property given its name as a string.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="strValue">Property value</param>
    /// <param name="iAvailable">Indicates if the value of the property is available</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadDefaultUserPropertyString(string strPropertyName, out string strValue, out int iAvailable)
    {
      strValue = string.Empty;
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadDefaultUserPropertyString(strPropertyName, out strValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a default user property given its name as an integer.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="iValue">Property value</param>
    /// <param name="iAvailable">Indicates if the value of the property is available</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadDefaultUserPropertyInt(string strPropertyName, out int iValue, out int iAvailable)
    {
      iValue = 0;
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadDefaultUserPropertyInt(strPropertyName, out iValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Gets the Security Settings.
    /// </summary>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int GetSecuritySettings()
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        // This returns only a code. The security settings Read, Write and Commit methods below
        // work on state held in the mapper.
        error = m_AdminCSMapper.GetSecuritySettings();
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a security settings property given its name.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="property">return a CSProperty value</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadSecuritySettingsProperty(string strPropertyName, out CSProperty property)
    {
      property = null;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadSecuritySettingsProperty(strPropertyName, out property);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a security settings property given its name as a string.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="strValue">Property value</param>
    /// <param name="iAvailable">Indicates if the value of the property is available</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadSecuritySettingsString(string strPropertyName, out string strValue, out int iAvailable)
    {
      strValue = string.Empty;
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadSecuritySettingsString(strPropertyName, out strValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Reads a security settings property given its name as an integer.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="iValue">Property value</param>
    /// <param name="iAvailable">Indicates if the value of the property is available</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int ReadSecuritySettingsInt(string strPropertyName, out int iValue, out int iAvailable)
    {
      iValue = 0;
      iAvailable = 0;
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.ReadSecuritySettingsInt(strPropertyName, out iValue, out iAvailable);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Writes a security settings property.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="property">new property value.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteSecuritySettingsProperty(string strPropertyName, CSProperty property)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteSecuritySettingsProperty(strPropertyName, property);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Writes a security settings property.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="iValue">new property value.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteSecuritySettingsInt(string strPropertyName, int iValue)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteSecuritySettingsInt(strPropertyName, iValue);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Writes a security settings property.
    /// </summary>
    /// <param name="strPropertyName">Name of the property.</param>
    /// <param name="strValue">new property value.</param>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int WriteSecuritySettingsString(string strPropertyName, string strValue)
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.WriteSecuritySettingsString(strPropertyName, strValue);
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }


    /// <summary>
    /// Commits security settings properties.
    /// </summary>
    /// <returns>the RALLAREX_ERROR code</returns>
    public int CommitSecuritySettings()
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;

      try
      {
        error = m_AdminCSMapper.CommitSecuritySettings();
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Set LDAP Connector (type 1) properties
    /// </summary>
    /// <param name="globalentity">GlobalEntity</param>
    /// <param name="globalname">GlobalEntity name</param>
    /// <param name="connHostIPaddr">LDAP Const Ip address</param>
    /// <param name="connHostPort">LDAP Const Port</param>
    /// <param name="connLogin">LDAP Login</param>
    /// <param name="connPassword">LDAP Password</param>
    /// <param name="searchBase">Search Base</param>
    /// <param name="attrMapLastName">Attributes map last name</param>
    /// <param name="attrMapFirstName">Attributes map first name</param>
    /// <param name="attrMapMainPhoneNumber">Attributes map main phone number</param>
    /// <param name="attrMapEmail">Attributes map email</param>
    /// <param name="attrMapIm">Attributes Map IM</param>
    /// <param name="attrMapMobilePhoneNumber">Attributes Map Mobile phone Number</param>
    /// <param name="attrMapHomePhoneNumber">Attributes Map Home Phone Number</param>
    /// <param name="attrMapCompanyName">Attributes Map Company Name</param>
    /// <param name="attrMapPhotoLink">Attributes Map Photo Link</param>
    /// <returns>the RALLAREX_ERROR code</returns>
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
      string attrMapPhotoLink
      )
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      // This trace runs before the try block, so anything it throws is not converted into an error
      // code and reaches the COM caller directly. The same holds for the traces at the top of the
      // other directory connector methods.
      RallarexTrace.Trace(" CadminCentralService.cs file inside SetLDAPConnectorProperties");
      try
      {
        // The port is an Int64 here, while SetConnectionParameters takes an int. No range check is
        // done in this class, so any 64-bit value reaches the mapper.
        error = m_AdminCSMapper.SetLDAPConnectorProperties(
          globalentity,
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
          attrMapPhotoLink
        );
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Set LDAP Connector (type 1) properties
    /// </summary>
    /// <param name="globalentity">GlobalEntity</param>
    /// <param name="globalname">GlobalEntity name</param>
    /// <param name="connHostIPaddr">LDAP Const Ip address</param>
    /// <param name="connHostPort">LDAP Const Port</param>
    /// <param name="connLogin">LDAP Login</param>
    /// <param name="connPassword">LDAP Password</param>
    /// <param name="searchBase">Search Base</param>
    /// <param name="attrMapLastName">Attributes map last name</param>
    /// <param name="attrMapFirstName">Attributes map first name</param>
    /// <param name="attrMapMainPhoneNumber">Attributes map main phone number</param>
    /// <param name="attrMapEmail">Attributes map email</param>
    /// <param name="attrMapIm">Attributes Map IM</param>
    /// <param name="attrMapMobilePhoneNumber">Attributes Map Mobile phone Number</param>
    /// <param name="attrMapHomePhoneNumber">Attributes Map Home Phone Number</param>
    /// <param name="attrMapCompanyName">Attributes Map Company Name</param>
    /// <param name="attrMapPhotoLink">Attributes Map Photo Link</param>
    /// <param name="securUriScheme">Security URI scheme</param>
    /// <param name="securStartTLS">Security Enable STARTTLS</param>
    /// <param name="securTLSCertLevel">Security TLS Certificate Level</param>
    /// <returns>the RALLAREX_ERROR code</returns>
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
      Int64 securTLSCertLevel
      )
    {
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      RallarexTrace.Trace(" CadminCentralService.cs file inside SetLDAPConnectorProperties");
      try
      {
        // The three security values are passed through as Int64 with no range check or
        // interpretation in this class.
        error = m_AdminCSMapper.SetLDAPConnectorProperties_R52(
          globalentity,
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
          securTLSCertLevel
        );
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Test LDAP Connector for setting up  (type 1) properties
    /// </summary>
    /// <param name="globalentity">GlobalEntity</param>
    /// <param name="globalname">GlobalEntity name</param>
    /// <param name="connHostIPaddr">LDAP Const Ip address</param>
    /// <param name="connHostPort">LDAP Const Port</param>
    /// <param name="connLogin">LDAP Login</param>
    /// <param name="connPassword">LDAP Password</param>
    /// <param name="searchBase">Search Base</param>
    /// <param name="attrMapLastName">Attributes map last name</param>
    /// <param name="attrMapFirstName">Attributes map first name</param>
    /// <param name="attrMapMainPhoneNumber">Attributes map main phone number</param>
    /// <param name="attrMapEmail">Attributes map email</param>
    /// <param name="attrMapIm">Attributes Map IM</param>
    /// <param name="attrMapMobilePhoneNumber">Attributes Map Mobile phone Number</param>
    /// <param name="attrMapHomePhoneNumber">Attributes Map Home Phone Number</param>
    /// <param name="attrMapCompanyName">Attributes Map Company Name</param>
    /// <param name="attrMapPhotoLink">Attributes Map Photo Link</param>
    /// <param name="label">the output result message</param>
    /// <returns>the RALLAREX_ERROR code</returns>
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
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      // The label starts empty, so on failure the caller gets an empty string rather than null,
      // unless the mapper assigned it before throwing.
      label = "";
      RallarexTrace.Trace(" CadminCentralService.cs file inside TestLDAPConnectorProperties");
      try
      {
        // This takes the same connector values as SetLDAPConnectorProperties. This class stores
        // none of them; whether the test persists anything is decided by the mapper.
        error = m_AdminCSMapper.TestLDAPConnectorProperties(
          globalentity,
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
          out label
        );
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }
      return error;
    }

    /// <summary>
    /// Test LDAP Connector for setting up  (type 1) properties
    /// </summary>
    /// <param name="globalentity">GlobalEntity</param>
    /// <param name="globalname">GlobalEntity name</param>
    /// <param name="connHostIPaddr">LDAP Const Ip address</param>
    /// <param name="connHostPort">LDAP Const Port</param>
    /// <param name="connLogin">LDAP Login</param>
    /// <param name="connPassword">LDAP Password</param>
    /// <param name="searchBase">Search Base</param>
    /// <param name="attrMapLastName">Attributes map last name</param>
    /// <param name="attrMapFirstName">Attributes map first name</param>
    /// <param name="attrMapMainPhoneNumber">Attributes map main phone number</param>
    /// <param name="attrMapEmail">Attributes map email</param>
    /// <param name="attrMapIm">Attributes Map IM</param>
    /// <param name="attrMapMobilePhoneNumber">Attributes Map Mobile phone Number</param>
    /// <param name="attrMapHomePhoneNumber">Attributes Map Home Phone Number</param>
    /// <param name="attrMapCompanyName">Attributes Map Company Name</param>
    /// <param name="attrMapPhotoLink">Attributes Map Photo Link</param>
    /// <param name="securUriScheme">Security URI scheme</param>
    /// <param name="securStartTLS">Security Enable STARTTLS</param>
    /// <param name="securTLSCertLevel">Security TLS Certificate Level</param>
    /// <param name="label">the output result message</param>
    /// <returns>the RALLAREX_ERROR code</returns>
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
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      // The label starts empty, so the catch path still returns a non-null label.
      label = "";
      RallarexTrace.Trace(" CadminCentralService.cs file inside TestLDAPConnectorProperties");
      try
      {
        error = m_AdminCSMapper.TestLDAPConnectorProperties_R52(
          globalentity,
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
          securTLSCertLevel,
          out label
        );
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }
      return error;
    }

    /// <summary>
    /// Get LDAP Connector Properties
    /// </summary>
    /// <param name="globalentity">GlobalEntity</param>
    /// <param name="globalname">GlobalEntity name</param>
    /// <param name="connHostIPaddr">LDAP Const Ip address</param>
    /// <param name="connHostPort">LDAP Const Port</param>
    /// <param name="connLogin">LDAP Login</param>
    /// <returns>the RALLAREX_ERROR code</returns>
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
     int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      // Every out value is reset so that a failure returns empty strings and zeros. Note that
      // globalentity comes back as a string here, while the setters take it as an int, so callers
      // convert it themselves.
      length = 0;
      globalentity = "";
      globalname = "";
      connHostIPaddr = "";
      connHostPort = 0;
      connLogin = "";
      connPassword = "";
      searchBase ="";
      attrMapLastName = "";
      attrMapFirstName = "";
      attrMapMainPhoneNumber = "";
      attrMapEmail = "";
      length = 0;
      RallarexTrace.Trace(" CadminCentralService.cs file inside GetLDAPConnectorProperties");
      try
      {
        // This form returns only the first eleven connector fields plus length. The IM, mobile,
        // home, company and photo mappings are available only through the Enhanced methods.
        error = m_AdminCSMapper.GetLDAPConnectorProperties(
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
          out length
          );
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Get LDAP Connector Enhance  Properties
    /// </summary>
    /// <param name="globalentity">GlobalEntity</param>
    /// <param name="globalname">GlobalEntity name</param>
    /// <param name="connHostIPaddr">LDAP Const Ip address</param>
    /// <param name="connHostPort">LDAP Const Port</param>
    /// <param name="connLogin">LDAP Login</param>
    /// <returns>the RALLAREX_ERROR code</returns>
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
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      length = 0;
      globalentity = "";
      globalname = "";
      connHostIPaddr = "";
      connHostPort = 0;
      connLogin = "";
      connPassword = "";
      searchBase ="";
      attrMapLastName = "";
      attrMapFirstName = "";
      attrMapMainPhoneNumber = "";
      attrMapEmail = "";
      attrMapIm = "";
      attrMapMobilePhoneNumber = "";
      attrMapHomePhoneNumber = "";
      attrMapCompanyName = "";
      attrMapPhotoLink = "";
      length = 0;
      RallarexTrace.Trace(" CadminCentralService.cs file inside GetLDAPConnectorEnhancedProperties");
      try
      {
        // This returns the attribute mappings that SetLDAPConnectorProperties writes. It does not
        // return the three security values; those come only from the _R52 form.
        error = m_AdminCSMapper.GetLDAPConnectorEnhancedProperties(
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
          out length
          );
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    /// <summary>
    /// Get LDAP Connector Enhance  Properties, with Security support
    /// </summary>
    /// <param name="globalentity">GlobalEntity</param>
    /// <param name="globalname">GlobalEntity name</param>
    /// <param name="connHostIPaddr">LDAP Const Ip address</param>
    /// <param name="connHostPort">LDAP Const Port</param>
    /// <param name="connLogin">LDAP Login</param>
    /// <param name="securUriScheme">LDAP URI Scheme</param>
    /// <param name="securStartTLS">LDAP StartTLS</param>
    /// <param name="securTLSCertLevel">LDAP TLS Certificate Level</param>
    /// <returns>the RALLAREX_ERROR code</returns>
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
      int error = ErrorDefinition.ACS_ADMIN_FAILURE;
      length = 0;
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
      // The security values default to 0 when the call fails, so check the returned code before
      // treating 0 as a configured setting.
      securUriScheme = 0;
      securStartTLS = 0;
      securTLSCertLevel = 0;
      length = 0;
      RallarexTrace.Trace(" CadminCentralService.cs file inside GetLDAPConnectorEnhancedProperties");
      try
      {
        error = m_AdminCSMapper.GetLDAPConnectorEnhancedProperties_R52(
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
          out securTLSCertLevel,
          out length
          );
      }
      catch (Exception ex)
      {
        error = RallarexError.ManageException(ex);
      }

      return error;
    }

    #region IDisposable Members
    
    
    /// <summary>
    /// Perform cascading dispose on services.
    /// </summary>
    public void Dispose()
     {
         RallarexTrace.Trace("CadminCentralServices - Explicit disposal");
         // This releases the mapper while the object is still reachable.
         Dispose(true);
         // This runs after Dispose(true), so the finalizer is dropped only once cleanup has
         // completed. If Dispose(true) throws, the finalizer stays queued.
         System.GC.SuppressFinalize(this);
     }
    
    /// <summary>
    /// Dispose of all unmanaged and managed resources.
    /// </summary>
    /// <param name="disposing">Indicates that dispose has been called this call always comes from 
    /// the Dispose() operation.</param>
    protected virtual void Dispose(bool disposing)
    {
      // The flag makes repeated Dispose calls, and a finalizer running after an explicit Dispose,
      // do nothing.
      if (!this.m_disposed)
      {        
        // The mapper is touched only on an explicit Dispose. When called from the finalizer it may
        // already have been finalized, so it is left alone.
        if (disposing)
        {
            if (m_AdminCSMapper != null)
            {
                m_AdminCSMapper.Dispose();
                // After this, every public method fails through its catch block with a
                // ManageException code instead of reaching a disposed mapper.
                m_AdminCSMapper = null;
            }
        }               
        // This is set on both paths, so a later explicit Dispose after finalization does nothing.
        this.m_disposed = true;
      }
    }
    
    /// <summary>
    /// Finalizer.
    /// </summary>
    ~CadminCentralServices()
    {
      // With false, this only sets m_disposed. The class holds no unmanaged handle of its own; its
      // only fields are the mapper reference and the flag.
      Dispose(false);
    }

    #endregion


  }
}
