/*
 * Maps numeric result codes to text messages and turns caught exceptions into such codes. A single
 * static Hashtable holds the messages. The private constructor fills it the first time
 * GetMessageFromError or AddMessageWithError is called. ManageException picks a code from the
 * exception's type and HTTP status, and writes traces through RallarexTrace while doing so.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Net;
using System.Xml;
using System.Reflection;

namespace CSBase
{
	[ComVisible(true),
    	Guid("D91D7F9E-3EAB-4560-8EF1-BCAB52A95596"),
    	ClassInterface(ClassInterfaceType.AutoDual)
	]
	public class RallarexError
	{
		public const int TSA_SUCCESS									= 0;
		public const int REJ_UNKNOWN_USER								= 4;
		public const int REJ_INCORRECT_PASSWORD							= 8;
		public const int REJ_INCORRECT_PARAMETERS						= 22;
		public const int REJ_PASSWORD_TO_CHANGE							= 29;
		public const int REJ_BLOCKED_LOGIN								= 38;

		public const int REJ_CS_PROPERTY_NOT_COMMUNICATED				= -34;
		public const int REJ_CS_PROPERTY_IS_READ_ONLY					= -35;
		public const int REJ_CS_PROPERTY_NAME_NOT_EXIST					= -36;
		public const int REJ_CS_PROPERTY_INCOMPATIBLE_TYPE				= -37;
		public const int REJ_CS_INTERNAL_ERROR							= -38;
		public const int REJ_CS_PROPERTY_NOT_RETRIEVED					= -39;
	
		public const int REJ_CS_LINE_NUMBER_ALREADY_EXISTS				= -60;
		public const int REJ_CS_LOGIN_NAME_ALREADY_EXISTS				= -61;
		public const int REJ_CS_MANY_USERS_ON_THIS_LINE					= -62;
		public const int REJ_CS_USER_NOT_EXISTS							= -63;
		public const int REJ_CS_INDEX_OUT_OF_RANGE						= -70;
		public const int REJ_CS_SESSIONID_IS_NULL						= -71;
		public const int REJ_CS_UNVALID_LINE_NUMBER						= -72;
		public const int REJ_CS_UNVALID_LOGIN							= -73;

		public const int REJ_CS_TIMEOUT_EXPIRED							= -101;
		public const int REJ_CS_PROXY_AUTHENTICATION_FAILED				= -102;
		public const int REJ_CS_CONNECTION_FAILED						= -103;
		public const int REJ_CS_XML_PARSING_ERROR						= -104;		
		public const int REJ_CS_UNVALID_HOSTNAME						= -105;
		public const int REJ_CS_REMOTE_NODE_CONNECTION_FAILED			= -106;

		public const int REJ_BAD_SESSIONID								= 55;

		/// <summary>
		/// Used only as a created-once flag, because the messages live in the static map rather
		/// than in the instance.
		/// </summary>
		private static RallarexError m_Instance;

		private static Hashtable m_mapErrorMessage;

		RallarexError()
		{
			// The map is static but created here, so this constructor must run only once. Every
			// caller checks m_Instance first; a second run would drop messages added through
			// AddMessageWithError.
			m_mapErrorMessage=new Hashtable();

			// REJ_CS_REMOTE_NODE_CONNECTION_FAILED (-106) gets no entry here, so it reads as
			// "Unknown ERROR (-106)" until a message is added for it.
			addMessageError(TSA_SUCCESS,					"OK");

			//Rejected administration
			addMessageError(REJ_UNKNOWN_USER,				"ERROR - UnknownUser");
			addMessageError(REJ_INCORRECT_PASSWORD,			"ERROR - BadPassword");
			addMessageError(REJ_INCORRECT_PARAMETERS,		"ERROR - IncorrectParameter");
			addMessageError(REJ_BLOCKED_LOGIN,				"ERROR - LoginIsBlocked");
			addMessageError(REJ_PASSWORD_TO_CHANGE,			"ERROR - PasswordToChange");

			//Rejects errors
			addMessageError(REJ_CS_PROPERTY_NOT_COMMUNICATED,		"ERROR - ThePropertyNotCommunicated");
			addMessageError(REJ_CS_PROPERTY_IS_READ_ONLY,			"ERROR - ThePropertyIsReadOnly");
			addMessageError(REJ_CS_PROPERTY_NAME_NOT_EXIST,			"ERROR - ThePropertyNameNotExist");
			addMessageError(REJ_CS_PROPERTY_INCOMPATIBLE_TYPE,		"ERROR - PropertyInvalidCast");
			addMessageError(REJ_CS_INTERNAL_ERROR,					"ERROR - InternalCentralServiceError");
			addMessageError(REJ_CS_PROPERTY_NOT_RETRIEVED,			"ERROR - PropertyNotRetrievedYet");
			addMessageError(REJ_CS_LINE_NUMBER_ALREADY_EXISTS,		"ERROR - LineNumberAlreadyAffected");
			addMessageError(REJ_CS_LOGIN_NAME_ALREADY_EXISTS,		"ERROR - LoginNameAlreadyExists");
			addMessageError(REJ_CS_MANY_USERS_ON_THIS_LINE,			"ERROR - ManyUsersOnTheSameLine");
			addMessageError(REJ_CS_USER_NOT_EXISTS,					"ERROR - UserDoesNotExist");
			addMessageError(REJ_CS_INDEX_OUT_OF_RANGE,				"ERROR - IndexOutOfRange");
			addMessageError(REJ_CS_SESSIONID_IS_NULL,				"ERROR - NullSessionID");
			addMessageError(REJ_CS_UNVALID_LINE_NUMBER,				"ERROR - UnvalidLineNumber");
			addMessageError(REJ_CS_UNVALID_LOGIN,					"ERROR - UnvalidLogin");
			addMessageError(REJ_CS_UNVALID_HOSTNAME,				"ERROR - UnvalidHostName");

			addMessageError(REJ_CS_TIMEOUT_EXPIRED,					"ERROR - TimeoutExpired");
			addMessageError(REJ_CS_PROXY_AUTHENTICATION_FAILED,		"ERROR - ProxyAuthenticationFailed");
			addMessageError(REJ_CS_CONNECTION_FAILED,				"ERROR - ConnectionFailed");
			addMessageError(REJ_CS_XML_PARSING_ERROR,				"ERROR - XmlParsingError");
			
			//OXE Errors
			addMessageError(REJ_BAD_SESSIONID,				"ERROR - BadSessionId");
		}

		[ComVisible(true)]
		public static string GetMessageFromError(int iError)
		{
			try
			{
				if (m_Instance == null)
				{
					m_Instance = new RallarexError();
				}
				return getMessageError(iError);
			}
			catch (Exception e)
			{
				// If setup throws, the caller still gets text. For example, code 8 gives "Unknown
				// ERROR (8) - Exception : " followed by the exception details.
				return "Unknown ERROR (" + iError.ToString() + ") - Exception : " + e.ToString();
			}
		}

		[ComVisible(true)]
		public static void AddMessageWithError(int iError, string strMessage)
		{
			try
			{
				if (m_Instance == null)
				{
					m_Instance = new RallarexError();
				}
				// Messages equal to the bare prefix "ERROR -" or "ERROR - ", in any letter case,
				// are not registered. Any failure here is swallowed.
				if(string.Compare(strMessage, "ERROR -", true) != 0 && string.Compare(strMessage, "ERROR - ", true) != 0 )
				{
					// Because addMessageError never overwrites, a code that is already in the map,
					// including every built-in one, keeps its first message.
					addMessageError(iError, strMessage);
				}
			}
			catch(Exception)
			{
			}
		}

		private static string getMessageError(int iError)
		{
			string strMessageError = string.Empty;

			// A code stored with blank or whitespace-only text is reported the same as a missing
			// code. For example, code 12 registered with "  " gives "Unknown ERROR (12)".
			if(m_mapErrorMessage.ContainsKey(iError))
			{
				strMessageError = Convert.ToString(m_mapErrorMessage[iError]);
				if(strMessageError.Trim().Length == 0)
				{
					strMessageError = "Unknown ERROR (" + iError.ToString() + ")";
				}
			}
			else
			{
				strMessageError = "Unknown ERROR (" + iError.ToString() + ")";
			}
			return strMessageError;
		}
		private static void addMessageError(int iError, string strMessage)
		{
			if(!m_mapErrorMessage.ContainsKey(iError))
			{
				m_mapErrorMessage[iError]=strMessage;
			}
		}
		/// <summary>
		/// Returns REJ_CS_INTERNAL_ERROR (-38) unless the exception is recognised. A timeout
		/// WebException gives -101, a WebException whose HTTP response is 407 gives -102, any other
		/// WebException gives -103, and an XmlException gives -104.
		/// </summary>
		public static int ManageException(Exception ex)
		{
			int iError = REJ_CS_INTERNAL_ERROR;

			try
			{
				// Exception can be :
				// ---> TargetInvocationException :
				//		Occurs for example when access to host directly with http://OXE:PORT/soap/soap.dll
				// ---> WebException :
				//		Another soap exception
				// ---> XmlException :
				//		Occurs when trying to read data and the xml doesn't match the proxy definition

				if(ex is TargetInvocationException)
				{
					RallarexTrace.Trace("Dealing with TargetInvocationException...");
					// Only one level of wrapping is removed. If InnerException is null, the later
					// ex.ToString() throws, the catch below traces that, and the result stays -38.
					ex = ex.InnerException;
				}

				WebException webEx = ex as WebException;
				if(webEx != null)
				{
					iError = REJ_CS_CONNECTION_FAILED;

					if(webEx.Status == WebExceptionStatus.Timeout)
					{
						// Verbosity is forced to Verbose before the timeout, proxy and non-web
						// traces so they are written even if tracing was silenced. It is not
						// restored afterwards.
						RallarexTrace.SetVerbosity(RallarexTrace.Verbosity.Verbose);
						RallarexTrace.Trace("TimeoutException");
						iError = REJ_CS_TIMEOUT_EXPIRED;
					}
					else
					{
						RallarexTrace.Trace("Checking http response");
						HttpWebResponse httpWebResponse = webEx.Response as HttpWebResponse;

						// Response is null when no HTTP reply arrived, and that case falls through
						// to REJ_CS_CONNECTION_FAILED.
						if(httpWebResponse != null && httpWebResponse.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
						{
							RallarexTrace.SetVerbosity(RallarexTrace.Verbosity.Verbose);
							RallarexTrace.Trace("ProxyAuthenticationFailed");
							iError = REJ_CS_PROXY_AUTHENTICATION_FAILED;
						}
						else
						{
							RallarexTrace.Trace("ConnectionFailed");
							iError = REJ_CS_CONNECTION_FAILED;
						}
					}
				}
				else
				{
					RallarexTrace.SetVerbosity(RallarexTrace.Verbosity.Verbose);

					if(ex is XmlException)
					{
						RallarexTrace.Trace("XmlException");
						iError = REJ_CS_XML_PARSING_ERROR;
					}
				}
				// The full exception text, including its stack trace, is passed to Trace at debug
				// level whichever branch was taken.
				RallarexTrace.Trace(ex.ToString());
			}
			catch(Exception e)
			{
				RallarexTrace.SetVerbosity(RallarexTrace.Verbosity.Verbose);
				// A failure while inspecting or tracing is logged as critical, and iError keeps
				// whatever value it had reached.
				RallarexTrace.Trace(RallarexTrace.LEVEL_CRITICAL_ERROR, e.ToString());
			}

			return iError;
		}
	}
}
