namespace CSBase
{
	/// <summary>
	/// Codes the administration client returns. Where the error table has the meaning, the code is
	/// the table's, so that RallarexError explains it; the two server answers the table lacks get
	/// codes of their own.
	/// </summary>
	public static class ErrorDefinition
	{
		public const int ACS_OK							= RallarexError.TSA_SUCCESS;
		public const int ACS_LOGIN_FAILED_UNKNOWN_USER	= RallarexError.REJ_UNKNOWN_USER;
		public const int ACS_INVALID_SESSION_ID			= RallarexError.REJ_BAD_SESSIONID;
		public const int ACS_MUST_BE_LOGIN				= 56;
		public const int ACS_TIME_UP_TO_DATE			= 57;

		public const int ACS_USER_INVALID_AVAILABLE		= RallarexError.REJ_CS_PROPERTY_NOT_COMMUNICATED;
		public const int ACS_USER_INVALID_READ_ONLY		= RallarexError.REJ_CS_PROPERTY_IS_READ_ONLY;
		public const int ACS_ADMIN_FAILURE				= RallarexError.REJ_CS_INTERNAL_ERROR;
		public const int ACS_ADMIN_NOT_INITIALIZED		= RallarexError.REJ_CS_PROPERTY_NOT_RETRIEVED;
		public const int ACS_ADMIN_CREATE_FAIL			= RallarexError.REJ_CS_LINE_NUMBER_ALREADY_EXISTS;
		public const int ACS_USER_ALREADY_EXIST			= RallarexError.REJ_CS_LOGIN_NAME_ALREADY_EXISTS;
		public const int ACS_INVALID_EDN				= RallarexError.REJ_CS_UNVALID_LINE_NUMBER;
		public const int ACS_INVALID_NAME				= RallarexError.REJ_CS_UNVALID_LOGIN;
		public const int ACS_ADMIN_INVALID_INPUT_DATA	= RallarexError.REJ_CS_UNVALID_HOSTNAME;

		public const int ADMIN_NO_CAPABILITY			= 0;
		public const int ADMIN_WEB_CAPABILITY			= 1;
	}
}
