/*
 * Maps integer result codes to display text and turns caught exceptions into those codes. A single
 * instance is created on first use of AddMessageWithError or GetMessageFromError, and it fills a
 * shared Hashtable with a default message for every constant. Later additions can only fill codes
 * that have no text yet, because insertion keeps the first text stored. Lookups fall back to
 * "Unknown ERROR (n)" for missing or blank entries. ManageException classifies an exception into
 * one of the codes and traces it, so a caller can pass its result straight to GetMessageFromError.
 */
namespace AdminCS
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The fixed Guid keeps the COM class identity stable across builds.
    /// </summary>
    [Guid("7C414491-9812-477C-8BAF-5FB4B16162E6"), ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class RallarexError
    {
        /// <summary>
        /// Codes named REJ_CS_ are negative, and the rest are zero or positive. All 26 values are
        /// distinct, and each gets a default message in the constructor.
        /// </summary>
        public const int REJ_BAD_SESSIONID = 55;
        public const int REJ_BLOCKED_LOGIN = 38;
        public const int REJ_CS_CONNECTION_FAILED = -103;
        public const int REJ_CS_INDEX_OUT_OF_RANGE = -70;
        public const int REJ_CS_INTERNAL_ERROR = -38;
        public const int REJ_CS_LINE_NUMBER_ALREADY_EXISTS = -60;
        public const int REJ_CS_LOGIN_NAME_ALREADY_EXISTS = -61;
        public const int REJ_CS_MANY_USERS_ON_THIS_LINE = -62;
        public const int REJ_CS_PROPERTY_INCOMPATIBLE_TYPE = -37;
        public const int REJ_CS_PROPERTY_IS_READ_ONLY = -35;
        public const int REJ_CS_PROPERTY_NAME_NOT_EXIST = -36;
        public const int REJ_CS_PROPERTY_NOT_COMMUNICATED = -34;
        public const int REJ_CS_PROPERTY_NOT_RETRIEVED = -39;
        public const int REJ_CS_PROXY_AUTHENTICATION_FAILED = -102;
        public const int REJ_CS_SESSIONID_IS_NULL = -71;
        public const int REJ_CS_TIMEOUT_EXPIRED = -101;
        public const int REJ_CS_UNVALID_HOSTNAME = -105;
        public const int REJ_CS_UNVALID_LINE_NUMBER = -72;
        public const int REJ_CS_UNVALID_LOGIN = -73;
        public const int REJ_CS_USER_NOT_EXISTS = -63;
        public const int REJ_CS_XML_PARSING_ERROR = -104;
        public const int REJ_INCORRECT_PARAMETERS = 22;
        public const int REJ_INCORRECT_PASSWORD = 8;
        public const int REJ_PASSWORD_TO_CHANGE = 29;
        public const int REJ_UNKNOWN_USER = 4;
        public const int TSA_SUCCESS = 0;
        /// <summary>
        /// Set only by the two public static methods below on their first call, since the
        /// constructor is private.
        /// </summary>
        private static RallarexError m_Instance;
        /// <summary>
        /// Keyed by the boxed int code. It is static but created and filled by the constructor.
        /// </summary>
        private static System.Collections.Hashtable m_mapErrorMessage;

        /// <summary>
        /// Builds a fresh table and stores every default before any caller-supplied text can
        /// arrive, so callers can never replace these defaults.
        /// </summary>
        private RallarexError()
        {
            m_mapErrorMessage = new System.Collections.Hashtable();
            this.addMessageError(TSA_SUCCESS, "OK");
            this.addMessageError(REJ_UNKNOWN_USER, "ERROR - UnknownUser");
            this.addMessageError(REJ_INCORRECT_PASSWORD, "ERROR - BadPassword");
            this.addMessageError(REJ_INCORRECT_PARAMETERS, "ERROR - IncorrectParameter");
            this.addMessageError(REJ_BLOCKED_LOGIN, "ERROR - LoginIsBlocked");
            this.addMessageError(REJ_PASSWORD_TO_CHANGE, "ERROR - PasswordToChange");
            this.addMessageError(REJ_CS_PROPERTY_NOT_COMMUNICATED, "ERROR - ThePropertyNotCommunicated");
            this.addMessageError(REJ_CS_PROPERTY_IS_READ_ONLY, "ERROR - ThePropertyIsReadOnly");
            this.addMessageError(REJ_CS_PROPERTY_NAME_NOT_EXIST, "ERROR - ThePropertyNameNotExist");
            this.addMessageError(REJ_CS_PROPERTY_INCOMPATIBLE_TYPE, "ERROR - PropertyInvalidCast");
            this.addMessageError(REJ_CS_INTERNAL_ERROR, "ERROR - InternalCentralServiceError");
            this.addMessageError(REJ_CS_PROPERTY_NOT_RETRIEVED, "ERROR - PropertyNotRetrievedYet");
            this.addMessageError(REJ_CS_LINE_NUMBER_ALREADY_EXISTS, "ERROR - LineNumberAlreadyAffected");
            this.addMessageError(REJ_CS_LOGIN_NAME_ALREADY_EXISTS, "ERROR - LoginNameAlreadyExists");
            this.addMessageError(REJ_CS_MANY_USERS_ON_THIS_LINE, "ERROR - ManyUsersOnTheSameLine");
            this.addMessageError(REJ_CS_USER_NOT_EXISTS, "ERROR - UserDoesNotExist");
            this.addMessageError(REJ_CS_INDEX_OUT_OF_RANGE, "ERROR - IndexOutOfRange");
            this.addMessageError(REJ_CS_SESSIONID_IS_NULL, "ERROR - NullSessionID");
            this.addMessageError(REJ_CS_UNVALID_LINE_NUMBER, "ERROR - UnvalidLineNumber");
            this.addMessageError(REJ_CS_UNVALID_LOGIN, "ERROR - UnvalidLogin");
            this.addMessageError(REJ_CS_UNVALID_HOSTNAME, "ERROR - UnvalidHostName");
            this.addMessageError(REJ_CS_TIMEOUT_EXPIRED, "ERROR - TimeoutExpired");
            this.addMessageError(REJ_CS_PROXY_AUTHENTICATION_FAILED, "ERROR - ProxyAuthenticationFailed");
            this.addMessageError(REJ_CS_CONNECTION_FAILED, "ERROR - ConnectionFailed");
            this.addMessageError(REJ_CS_XML_PARSING_ERROR, "ERROR - XmlParsingError");
            this.addMessageError(REJ_BAD_SESSIONID, "ERROR - BadSessionId");
        }

        /// <summary>
        /// The first write wins and an existing key is left untouched. For example, registering
        /// code 4 again with other text still keeps "ERROR - UnknownUser".
        /// </summary>
        private void addMessageError(int iError, string strMessage)
        {
            if (!m_mapErrorMessage.ContainsKey(iError))
            {
                m_mapErrorMessage[iError] = strMessage;
            }
        }

        /// <summary>
        /// Adds text for codes that have none yet. Any failure is swallowed, including the
        /// exception that ToUpper throws on a null message, so nothing is added in that case.
        /// </summary>
        public static void AddMessageWithError(int iError, string strMessage)
        {
            try
            {
                if (m_Instance == null)
                {
                    m_Instance = new RallarexError();
                }
                // Rejects text that is only the bare prefix, in any letter case, such as "error
                // -". Anything longer, even whitespace, is stored.
                if ((strMessage.ToUpper() != "ERROR -") && (strMessage.ToUpper() != "ERROR - "))
                {
                    m_Instance.addMessageError(iError, strMessage);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Blank or whitespace-only text counts as missing. A stored "  " for code 99 yields
        /// "Unknown ERROR (99)", the same as an unregistered code.
        /// </summary>
        private string getMessageError(int iError)
        {
            string str = string.Empty;
            if (m_mapErrorMessage.ContainsKey(iError))
            {
                str = Convert.ToString(m_mapErrorMessage[iError]);
                if (str.Trim().Length == 0)
                {
                    str = "Unknown ERROR (" + iError.ToString() + ")";
                }
                return str;
            }
            str = "Unknown ERROR (" + iError.ToString() + ")";
            return str;
        }

        /// <summary>
        /// Never throws. If creating the instance or the lookup fails, it returns the unknown-code
        /// text with the exception's full text appended.
        /// </summary>
        public static string GetMessageFromError(int iError)
        {
            try
            {
                if (m_Instance == null)
                {
                    m_Instance = new RallarexError();
                }
                return m_Instance.getMessageError(iError);
            }
            catch (Exception exception)
            {
                return ("Unknown ERROR (" + iError.ToString() + ") - Exception : " + exception.ToString());
            }
        }

        /// <summary>
        /// Kept out of COM. Anything not recognised below keeps the default REJ_CS_INTERNAL_ERROR
        /// (-38).
        /// </summary>
        [ComVisible(false)]
        public static int ManageException(Exception ex)
        {
            int iError = REJ_CS_INTERNAL_ERROR;
            try
            {
                // Exceptions from methods invoked through reflection arrive wrapped, so one level
                // is unwrapped to classify the real cause.
                if (ex is TargetInvocationException)
                {
                    CSBase.RallarexTrace.Trace("Dealing with TargetInvocationException...");
                    ex = ex.InnerException;
                }
                if (ex is System.Net.WebException)
                {
                    System.Net.WebException exception = (System.Net.WebException)ex;
                    // This is set before the response is read. If the cast or status read below
                    // throws, the catch returns -103 rather than -38.
                    iError = REJ_CS_CONNECTION_FAILED;
                    if (exception.Status == System.Net.WebExceptionStatus.Timeout)
                    {
                        CSBase.RallarexTrace.Trace("TimeoutException");
                        iError = REJ_CS_TIMEOUT_EXPIRED;
                    }
                    else
                    {
                        CSBase.RallarexTrace.Trace("Checking http response");
                        // Response is null when no reply was received, and the null check sends
                        // that case to ConnectionFailed.
                        System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)exception.Response;
                        // HTTP 407 from a proxy maps to -102, and any other status maps to -103.
                        if ((response != null) && (response.StatusCode == System.Net.HttpStatusCode.ProxyAuthenticationRequired))
                        {
                            CSBase.RallarexTrace.Trace("ProxyAuthenticationFailed");
                            iError = REJ_CS_PROXY_AUTHENTICATION_FAILED;
                        }
                        else
                        {
                            CSBase.RallarexTrace.Trace("ConnectionFailed");
                            iError = REJ_CS_CONNECTION_FAILED;
                        }
                    }
                }
                else if (ex is System.Xml.XmlException)
                {
                    CSBase.RallarexTrace.Trace("XmlException");
                    iError = REJ_CS_XML_PARSING_ERROR;
                }
                // Recognised and unrecognised exceptions alike are traced in full before the code
                // is returned.
                CSBase.RallarexTrace.Trace(ex.ToString());
            }
            catch (Exception e)
            {
                // A failure while classifying or tracing is traced at critical level, and a
                // failure of that trace is swallowed, so the method always returns whatever code
                // was set before the failure.
                try
                {
                    CSBase.RallarexTrace.Trace(CSBase.RallarexTrace.LEVEL_CRITICAL_ERROR, e.ToString());
                }
                catch
                {
                }
            }
            return iError;
        }
    }
}
