/*
 * Static conversion routines copy data both ways between the CS-side property containers (user
 * data, global data, security settings, LDAP connector values) and the OXO-side property objects,
 * and also trace OXO objects for diagnostics. Each Convert method has the same shape: start from a
 * failure code, check the input, copy field by field, set ACS_OK only after the last copy, and
 * trace any exception and return ACS_ADMIN_FAILURE. A field is copied either through the small
 * convertValue* helpers, which skip a field whose accessor throws FieldNotPresentException, or
 * through direct getter and setter calls, where a missing field aborts the rest of the method.
 * User notification options are integer bit sums on the CS side and boolean flag objects on the
 * OXO side, and the global voice-mail notification fields change layout at the release threshold
 * judged by CompareOxoVersion. The class is exposed to COM through an auto-dual class interface
 * and a fixed GUID.
 */
namespace AdminCS
{
    using System;
    using System.Runtime.InteropServices;
    using CSBase;
    using CSBase.OxoServiceWrapper;
    using CSBase.Service;
    using System.Text.RegularExpressions;

    using OXOLDAPConnector = global::CSBase.OxoServiceWrapper.LDAPConnectorProperties;

    /// <summary>
    /// Summary description for cs_type_mapping.
    /// </summary>
    /// <flow><include src="Uml/IHMAdmin.vsd#Navigation" /></flow>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("8999E5BE-F10A-4bf0-B7D8-58E324CF0906")]
    public class CSTypeMapping
    {
        /// <summary>
        /// Placeholder user name. An empty CS user name is written to OXO as this string, and
        /// reading this string back from OXO gives an empty name again, so the two user converters
        /// round-trip an empty name. A real OXO name equal to this string would also come back
        /// empty on the CS side.
        /// </summary>
        public const string HIDDEN_DEFAULT_NAME = "****";
        /// <summary>
        /// Release threshold that both global-data converters pass to CompareOxoVersion. A release
        /// that compares below it uses the older layout, where the in-service state and the
        /// activation value sit in two separate OXO fields. A release at or above it packs both
        /// into vmailNotification_inService.
        /// </summary>
        public const int OXO_RELEASE_510 = 510;

        /// <summary>
        /// Copies one string field from an OXO accessor into a named CS property. A
        /// FieldNotPresentException leaves the CS property untouched and is only traced, so the
        /// caller's remaining fields are still copied. Any other exception goes to the calling
        /// Convert method, whose catch turns it into ACS_ADMIN_FAILURE.
        /// </summary>
        public static void convertValueStringFromOXO(FieldAccessor accessor, string fieldName, CSData csData, string strPropertyName)
        {
            try
            {
                // The read is inside the try, so a missing field is caught before the CS setter
                // runs and no partial value is stored.
                string OXOValue = accessor.getPropertyValueString(fieldName);
                csData.setStringPropertyByName(strPropertyName, OXOValue, true);
            }
            catch (FieldNotPresentException)
            {
                // Swallowing the exception lets the caller go on to its next field. Only the trace
                // records that this field was absent.
                RallarexTrace.Trace("Field not present: '" + fieldName + "', skipping.");
            }
        }
        /// <summary>
        /// Copies one named CS string property into an OXO field. Null or empty values become a
        /// single space, and the setter gets a flag built from the CS property's Optional and
        /// HasChanged metadata. Only a missing OXO field is tolerated; an exception from the CS
        /// getters or any other setter failure reaches the caller.
        /// </summary>
        public static void convertValueStringToOXO(CSData csData, string strPropertyName, FieldAccessor accessor, string fieldName)
        {
            RallarexTrace.Trace("Converting value " + fieldName);


            string strValue;
            string strOXOValue = string.Empty;
            int nAttributes = 0;
            CSProperty pProperty;
            // pProperty can be null here. Both flags then keep their false defaults, so the
            // setter's last argument is false and the value is still written.
            csData.getPropertyByName(strPropertyName, out pProperty);
            bool optionalInOxo = false;
            bool hasChanged = false;
            if (pProperty != null)
            {
                optionalInOxo = pProperty.Optional;
                hasChanged = pProperty.HasChanged();
            }

            // The out parameter overwrites strOXOValue, so its empty initializer never reaches the
            // setter. Despite its name, the variable holds the CS-side value.
            csData.getStringPropertyByName(strPropertyName, out strOXOValue, out nAttributes);

            // empty values are not yet acepted by the OXO database, so it should be modified to avoir DBerror and AssertION 
            strValue = strOXOValue;
            // Example: a CS value of null or "" is sent as " " (one space), and "abc" is sent
            // unchanged. A value that is already whitespace, such as "  ", is not empty and passes
            // through as it is.
            if (strValue == null || strValue.Length == 0)
            {
                strValue = " ";
            }
            try
            {
                // The last argument is true only for a property marked Optional whose HasChanged()
                // returns false. A changed optional property, a non-optional property, or a
                // missing CS property all pass false.
                accessor.setPropertyValueString(fieldName, strValue, optionalInOxo && !hasChanged);
            }
            catch (FieldNotPresentException)
            {
                // As on the read side, a missing OXO field is traced and skipped, so the remaining
                // fields of the caller's list are still written.
                RallarexTrace.Trace("Field not present: '" + fieldName + "', skipping.");
            }
        }

        /// <summary>
        /// Reads a CS integer property and widens it to Int64 so the result can go straight into
        /// setPropertyValueLong. The attributes output is ignored. There is no catch here, so any
        /// exception from the getter goes to the calling Convert method.
        /// </summary>
        public static System.Int64 convertValueInt(CSData csData, string strPropertyName)
        {
            int nValue = 0,
            nAttributes = 0;

            // nValue keeps whatever the getter assigns through its out parameter; the zero
            // initializer is only what C# needs before the call.
            csData.getIntPropertyByName(strPropertyName, out nValue, out nAttributes);
            return nValue;
        }

        /// <summary>
        /// Reads an OXO long and narrows it to int for the CS side. Convert.ToInt32 throws
        /// OverflowException for a value outside the int range. That exception is not a
        /// FieldNotPresentException, so it aborts the caller's whole conversion instead of skipping
        /// the field.
        /// </summary>
        public static void convertValueIntFromOXO(FieldAccessor accessor, string fieldName, CSData csData, string strPropertyName)
        {
            try
            {
                // Narrowing happens before the CS setter runs, so an overflowing value never
                // reaches the CS property.
                int convertedValue = System.Convert.ToInt32(accessor.getPropertyValueLong(fieldName));
                csData.setIntPropertyByName(strPropertyName, convertedValue, true);
            }
            catch (FieldNotPresentException)
            {
                RallarexTrace.Trace("Field not present: '" + fieldName + "', skipping.");
            }
        }

        /// <summary>
        /// Writes a CS integer property to an OXO long field. The int widens without loss, so no
        /// range check is needed in this direction. A missing OXO field is traced and skipped.
        /// </summary>
        public static void convertValueIntToOXO(CSData csData, string strPropertyName, FieldAccessor accessor, string fieldName)
        {
            RallarexTrace.Trace("Converting value " + fieldName);

            int nValue = 0, nAttributes = 0;
            // Unlike convertValueStringToOXO, no Optional or HasChanged metadata is consulted, and
            // zero is written as zero with no substitution.
            csData.getIntPropertyByName(strPropertyName, out nValue, out nAttributes);
            try
            {
                accessor.setPropertyValueLong(fieldName, nValue);
            }
            catch (FieldNotPresentException)
            {
                RallarexTrace.Trace("Field not present: '" + fieldName + "', skipping.");
            }
        }

        /// <summary>
        /// Date-time version of the guarded read. A missing OXO field leaves the CS property
        /// untouched; any other exception reaches the caller.
        /// </summary>
        public static void convertValueDateTimeFromOXO(FieldAccessor accessor, string fieldName, CSData csData, string strPropertyName)
        {
            try
            {
                DateTime convertedValue = accessor.getPropertyValueDateTime(fieldName);
                csData.setDateTimePropertyByName(strPropertyName, convertedValue, true);
            }
            catch (FieldNotPresentException)
            {
                RallarexTrace.Trace("Field not present: '" + fieldName + "', skipping.");
            }
        }

        /// <summary>
        /// Date-time version of the guarded write. The CS value is passed to the OXO setter
        /// unchanged, with no substitution for DateTime.MinValue or other default values.
        /// </summary>
        public static void convertValueDateTimeToOXO(CSData csData, string strPropertyName, FieldAccessor accessor, string fieldName)
        {
            RallarexTrace.Trace("Converting value " + fieldName);

            DateTime admValue = DateTime.MinValue;
            int nAttributes = 0;
            // admValue gets whatever the CS getter assigns through its out parameter before it is
            // passed on.
            csData.getDateTimePropertyByName(strPropertyName, out admValue, out nAttributes);

            try
            {
                accessor.setPropertyValueDateTime(fieldName, admValue);
            }
            catch (FieldNotPresentException)
            {
                RallarexTrace.Trace("Field not present: '" + fieldName + "', skipping.");
            }
        }

        /// <summary>
        /// CompareOxoVersion - Compare the oxo version string with numberic ref
        /// </summary>
        /// <param name="versionString">oxo version string R5.0BCE/2020_11_20</param>
        /// <param name="rhs">int reference eg:  500 </param>
        /// <returns>-1 if versionString doesn't match pattern, <0 if lhs < rhs, 0 if lhs==rhs and >0 if lhs>rhs</returns>
        public static int CompareOxoVersion(string versionString, int rhs)
        {
            // Declared before the match, so an unmatched string returns -1 without any parsing.
            int ret = -1; // if version not found, always consider deprecated

            // The pattern takes the run of digits that follows a letter and ends right at the
            // first '/'. Example: "R510/x" gives 510. "R5.1/x" does not match, because '.'
            // separates the letter from the digits, and a string with no '/' never matches. Both
            // return -1.
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^[^/]*[A-Za-z](\d+)/");
            // versionString must not be null. Regex.Match throws ArgumentNullException here,
            // outside the try, and that exception reaches the caller.
            Match m = rx.Match(versionString);
            if (m.Success)
            {
                int lhs = 0;
                try
                {
                    // int.Parse throws OverflowException for a digit run too long for an int; the
                    // bare catch below then leaves ret at -1.
                    lhs = int.Parse(m.Groups[1].Value);

                    // Example: "XRCE105/y" matches the digits 105, which become 1050 here and
                    // compare above 510. The test looks for the substring anywhere in the string,
                    // not only in the matched part.
                    if (versionString.IndexOf("RCE") >= 0) // RCE release are internally numbered R1xx,which is between R5xx and R6xx
                    {
                        lhs *= 10;
                    }
                    // Both markers can apply to one string, which then scales lhs by 1000 in
                    // total. Example: "ONE25/y" matches 25, becomes 2500, and compares above 510.
                    if (versionString.IndexOf("ONE") >= 0) // ONE release are internally numbered R2xxx,which is a lot higher than R6xx
                    {
                        lhs *= 100;
                    }

                    // Only the sign matters to callers. Because -1 also marks an unmatched or
                    // unparsable string, a caller testing "< 0" treats an unknown release the same
                    // as a release below rhs.
                    if (lhs < rhs)
                        ret = -1;
                    else if (lhs > rhs)
                        ret = +1;
                    else
                        ret = 0;
                }
                catch
                {
                    ; // lhs is probably in error so ret is already set to -1
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes a CS user into an existing OXO profile and builds its two notification-option
        /// objects through factory. Returns ACS_OK only when every step finishes. A null cs_user, a
        /// null oxo_profile or factory, or any exception returns ACS_ADMIN_FAILURE, and writes
        /// already made to oxo_profile are not undone.
        /// </summary>
        public static int ConvertUserData_OxoProfile(CSUserData cs_user, OXOuserProfile oxo_profile, OxoServiceFactory factory)
        {
            // Stays the failure code unless the last statement of the copy block is reached.
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            RallarexTrace.Trace("ConvertUserData_OxoProfile ");
            try
            {
                // A null user is reported in the trace and returns failure without touching
                // oxo_profile.
                if (cs_user != null)
                {
                    string strValue = string.Empty;
                    int nAttributes = 0;

                    // The name is read directly and not through convertValueStringToOXO. It
                    // therefore skips the blank-to-space rule, always passes false as the last
                    // setter argument, and a missing "name" field fails the whole conversion.
                    cs_user.getStringPropertyByName(CSUserData.USER_NAME, out strValue, out nAttributes);
                    // Only an exactly empty string becomes the placeholder. A null name is not
                    // equal to string.Empty and is passed to the setter as null.
                    if (strValue == string.Empty)
                    {
                        oxo_profile.setPropertyValueString("name", HIDDEN_DEFAULT_NAME, false);
                    }
                    else
                    {
                        oxo_profile.setPropertyValueString("name", strValue, false);
                    }

                    // Each helper call below tolerates a missing OXO field and sends an empty
                    // value as a single space. The calls write distinct OXO fields, so their order
                    // does not change the result.
                    convertValueStringToOXO(cs_user, CSUserData.USER_NAME2, oxo_profile, "name2");
                    convertValueStringToOXO(cs_user, CSUserData.USER_FIRST_NAME, oxo_profile, "firstName");
                    convertValueStringToOXO(cs_user, CSUserData.USER_FIRST_NAME2, oxo_profile, "firstName2");
                    convertValueStringToOXO(cs_user, CSUserData.USER_LOGIN_NAME, oxo_profile, "loginName");
                    convertValueStringToOXO(cs_user, CSUserData.USER_MAIN_NUMBER, oxo_profile, "mainNumber");
                    convertValueStringToOXO(cs_user, CSUserData.USER_SITE, oxo_profile, "site");
                    convertValueStringToOXO(cs_user, CSUserData.USER_TWIN_NUMBER, oxo_profile, "tandemNumber");
                    convertValueStringToOXO(cs_user, CSUserData.USER_VMAIL_NUMBER, oxo_profile, "vmailNumber");
                    convertValueStringToOXO(cs_user, CSUserData.USER_EMAIL_ADDRESS, oxo_profile, "emailAddress");
                    convertValueStringToOXO(cs_user, CSUserData.USER_EMAIL_NOTIF_ADDRESS, oxo_profile, "emailNotificationAddress");
                    convertValueStringToOXO(cs_user, CSUserData.PIMPHONY_INSTALLED_VERSION, oxo_profile, "pimphony_installedVersion");
                    convertValueStringToOXO(cs_user, CSUserData.PIMPHONY_CURRENT_VERSION, oxo_profile, "pimphony_currentVersion");
                    convertValueStringToOXO(cs_user, CSUserData.PIMPHONY_MAC_ADDRESS, oxo_profile, "pimphony_macAddress");
                    convertValueStringToOXO(cs_user, CSUserData.PIMPHONY_IP_ADDRESS, oxo_profile, "pimphony_ipAddress");
                    convertValueStringToOXO(cs_user, CSUserData.USER_SET_TYPE, oxo_profile, "setType");
                    convertValueStringToOXO(cs_user, CSUserData.USER_VMAIL_TYPE, oxo_profile, "vmailType");
                    convertValueStringToOXO(cs_user, CSUserData.USER_HOME_PHONE_NUMBER, oxo_profile, "homePhoneNumber");
                    convertValueStringToOXO(cs_user, CSUserData.USER_MOBILE_PHONE_NUMBER, oxo_profile, "mobilePhoneNumber");
                    convertValueStringToOXO(cs_user, CSUserData.USER_OTHER_PHONE_NUMBER, oxo_profile, "otherPhoneNumber");

                    convertValueStringToOXO(cs_user, CSUserData.EXTENSION1, oxo_profile, "extension1");
                    convertValueStringToOXO(cs_user, CSUserData.EXTENSION2, oxo_profile, "extension2");
                    convertValueStringToOXO(cs_user, CSUserData.EXTENSION3, oxo_profile, "extension3");

                    // Guarded integer copy: a missing pwdStatus field is skipped, not fatal.
                    convertValueIntToOXO(cs_user, CSUserData.USER_PWD_STATUS, oxo_profile, "pwdStatus");

                    // These eleven long fields are written with direct setters and no
                    // FieldNotPresentException guard, so a missing field here fails the conversion
                    // after all the fields above have been written. convertValueInt only widens
                    // the CS int.
                    oxo_profile.setPropertyValueLong("pimphony_type", convertValueInt(cs_user, CSUserData.PIMPHONY_TYPE));
                    oxo_profile.setPropertyValueLong("pimphony_profil", convertValueInt(cs_user, CSUserData.PIMPHONY_PROFIL));
                    oxo_profile.setPropertyValueLong("pimphony_topology", convertValueInt(cs_user, CSUserData.PIMPHONY_TOPOLOGY));
                    oxo_profile.setPropertyValueLong("pimphony_state", convertValueInt(cs_user, CSUserData.PIMPHONY_STATE));
                    oxo_profile.setPropertyValueLong("onlineUpdate_check", convertValueInt(cs_user, CSUserData.ONLINE_UPDATE_CHECK));
                    oxo_profile.setPropertyValueLong("onlineUpdate_enabled", convertValueInt(cs_user, CSUserData.ONLINE_UPDATE_ENABLED));
                    oxo_profile.setPropertyValueLong("onlineUpdate_byUser", convertValueInt(cs_user, CSUserData.ONLINE_UPDATE_BY_USER));
                    oxo_profile.setPropertyValueLong("onlineUpdate_auto", convertValueInt(cs_user, CSUserData.ONLINE_UPDATE_AUTO));
                    oxo_profile.setPropertyValueLong("onlineUpdate_toBeUpdated", convertValueInt(cs_user, CSUserData.ONLINE_UPDATE_TOBEUPDATED));
                    oxo_profile.setPropertyValueLong("nomadic", convertValueInt(cs_user, CSUserData.USER_NOMADIC_RIGHT));
                    oxo_profile.setPropertyValueLong("user_state", convertValueInt(cs_user, CSUserData.USER_STATE));
                    // Guarded like pwdStatus, so the rights field may be absent on the OXO side.
                    convertValueIntToOXO(cs_user, CSUserData.USER_RIGHTS, oxo_profile, "rights");
                    // nNotify is shared by both decodings below. The voice-mail value is copied
                    // into its options object before the call-log decoding reuses the variable, so
                    // that order must be kept.
                    int nOptions = 0, nNotify = 0, nUrl = 0, nAttachment = 0, nAutodelete = 0, nExternal = 0, nInternal = 0, nOutgoing = 0, nIncoming = 0, nUnanswered = 0;
                    // USER_VMAIL_NOTIF_OPT is a sum of weights: 8 autodelete, 4 attachment, 2 url,
                    // 1 notify. It is decoded from the top weight down, and each test compares the
                    // value with the weights already found plus the next weight. Example: 13 gives
                    // autodelete (13>=8), attachment (13>=12), no url (13<14) and notify (13>=13),
                    // i.e. 8+4+1.
                    cs_user.getIntPropertyByName(CSUserData.USER_VMAIL_NOTIF_OPT, out nOptions, out nAttributes);

                    // Values from 0 to 15 decode exactly. A value of 16 or more passes every test
                    // and sets all four flags, and a negative value sets none.
                    if (nOptions >= 8)
                    {
                        nAutodelete = 1;
                    }
                    else
                    {
                        nAutodelete = 0;
                    }

                    // nAutodelete is 0 or 1, so 8 * nAutodelete subtracts the autodelete weight
                    // only when that flag was found.
                    if (nOptions >= (8 * nAutodelete + 4))
                    {
                        nAttachment = 1;
                    }
                    else
                    {
                        nAttachment = 0;
                    }

                    if (nOptions >= (8 * nAutodelete + 4 * nAttachment + 2))
                    {
                        nUrl = 1;
                    }
                    else
                    {
                        nUrl = 0;
                    }

                    if (nOptions >= (8 * nAutodelete + 4 * nAttachment + 2 * nUrl + 1))
                    {
                        nNotify = 1;
                    }
                    else
                    {
                        nNotify = 0;
                    }

                    // A fresh options object replaces whatever the profile held, so all four flags
                    // are set from the decoded value and none survive from earlier contents.
                    oxo_profile.vmailNotificationOptions = factory.CreateNotifyVoiceMailOptions();
                    oxo_profile.vmailNotificationOptions.autodelete = nAutodelete == 1;
                    oxo_profile.vmailNotificationOptions.attachment = nAttachment == 1;
                    oxo_profile.vmailNotificationOptions.url = nUrl == 1;
                    oxo_profile.vmailNotificationOptions.notify = nNotify == 1;

                    // USER_INCOMING_CALL_NOTIF_OPT uses weights 32 external, 16 internal, 8
                    // outgoing, 4 incoming, 2 unanswered, 1 notify, decoded the same way. Example:
                    // 37 gives external (37>=32), no internal (37<48), no outgoing (37<40),
                    // incoming (37>=36), no unanswered (37<38) and notify (37>=37), i.e. 32+4+1.
                    cs_user.getIntPropertyByName(CSUserData.USER_INCOMING_CALL_NOTIF_OPT, out nOptions, out nAttributes);

                    // Values from 0 to 63 decode exactly. A value of 64 or more sets all six
                    // flags, and a negative value sets none.
                    if (nOptions >= 32)
                    {
                        nExternal = 1;
                    }
                    else
                    {
                        nExternal = 0;
                    }

                    if (nOptions >= (32 * nExternal + 16))
                    {
                        nInternal = 1;
                    }
                    else
                    {
                        nInternal = 0;
                    }

                    if (nOptions >= (32 * nExternal + 16 * nInternal + 8))
                    {
                        nOutgoing = 1;
                    }
                    else
                    {
                        nOutgoing = 0;
                    }

                    if (nOptions >= (32 * nExternal + 16 * nInternal + 8 * nOutgoing + 4))
                    {
                        nIncoming = 1;
                    }
                    else
                    {
                        nIncoming = 0;
                    }

                    if (nOptions >= (32 * nExternal + 16 * nInternal + 8 * nOutgoing + 4 * nIncoming + 2))
                    {
                        nUnanswered = 1;
                    }
                    else
                    {
                        nUnanswered = 0;
                    }

                    // nNotify is reassigned here, but the voice-mail notify flag was already
                    // stored, so it is unaffected.
                    if (nOptions >= (32 * nExternal + 16 * nInternal + 8 * nOutgoing + 4 * nIncoming + 2 * nUnanswered + 1))
                    {
                        nNotify = 1;
                    }
                    else
                    {
                        nNotify = 0;
                    }

                    // As for voice mail, a new object is created each time, so no call-log flag
                    // carries over from an earlier state of the profile.
                    oxo_profile.callNotificationOptions = factory.CreateNotifyCallLogOptions();
                    oxo_profile.callNotificationOptions.external = nExternal == 1;
                    // @internal is needed because internal is a C# keyword used here as a member
                    // name.
                    oxo_profile.callNotificationOptions.@internal = nInternal == 1;
                    oxo_profile.callNotificationOptions.outgoing = nOutgoing == 1;
                    oxo_profile.callNotificationOptions.incoming = nIncoming == 1;
                    oxo_profile.callNotificationOptions.unanswered = nUnanswered == 1;
                    oxo_profile.callNotificationOptions.notify = nNotify == 1;

                    // Reached only after every write above has succeeded.
                    retCode = ErrorDefinition.ACS_OK;
                }
                else
                {
                    RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "The User Properties are not initialized");
                    /* By default retCode stays invalid */
                }
            }
            catch (Exception e)
            {
                // The full exception text, including its stack trace, goes to the trace before
                // failure is returned.
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }

            return retCode;
        }

        /// <summary>
        /// Builds a new CSUserData from an OXO profile. cs_user is created before the try, so
        /// whenever the method returns the caller has an object, which may be only partly filled
        /// when the result is ACS_ADMIN_FAILURE. A null oxo_profile throws inside the try and
        /// returns failure.
        /// </summary>
        public static int ConvertOxoProfile_UserData(OXOuserProfile oxo_profile, out CSUserData cs_user)
        {
            // Changed to ACS_OK only after the last field below is copied.
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertOxoProfile_UserData ");
            cs_user = new CSUserData();
            try
            {


                // The placeholder written for an empty name is mapped back to an empty string. For
                // any other name, getPropertyValueString("name") is called a second time to fetch
                // the value.
                if (oxo_profile.getPropertyValueString("name") == CSTypeMapping.HIDDEN_DEFAULT_NAME)
                    cs_user.setStringPropertyByName(CSUserData.USER_NAME, string.Empty, true);
                else
                    cs_user.setStringPropertyByName(CSUserData.USER_NAME, oxo_profile.getPropertyValueString("name"), true);

                // Fields read through convertValueStringFromOXO (name2, firstName2, site,
                // pimphony_ipAddress and the home, mobile and other phone numbers) may be missing
                // on the OXO side and are then left unset. The direct reads interleaved with them
                // fail the whole conversion if their field is absent.
                convertValueStringFromOXO(oxo_profile, "name2", cs_user, CSUserData.USER_NAME2);
                cs_user.setStringPropertyByName(CSUserData.USER_LOGIN_NAME, oxo_profile.getPropertyValueString("loginName"));
                cs_user.setStringPropertyByName(CSUserData.USER_FIRST_NAME, oxo_profile.getPropertyValueString("firstName"));
                convertValueStringFromOXO(oxo_profile, "firstName2", cs_user, CSUserData.USER_FIRST_NAME2);
                cs_user.setStringPropertyByName(CSUserData.USER_MAIN_NUMBER, oxo_profile.getPropertyValueString("mainNumber"));
                convertValueStringFromOXO(oxo_profile, "site", cs_user, CSUserData.USER_SITE);
                cs_user.setStringPropertyByName(CSUserData.USER_TWIN_NUMBER, oxo_profile.getPropertyValueString("tandemNumber"));
                cs_user.setStringPropertyByName(CSUserData.USER_VMAIL_NUMBER, oxo_profile.getPropertyValueString("vmailNumber"));
                cs_user.setStringPropertyByName(CSUserData.USER_EMAIL_ADDRESS, oxo_profile.getPropertyValueString("emailAddress"));
                cs_user.setStringPropertyByName(CSUserData.USER_EMAIL_NOTIF_ADDRESS, oxo_profile.getPropertyValueString("emailNotificationAddress"));
                cs_user.setStringPropertyByName(CSUserData.USER_VMAIL_TYPE, oxo_profile.getPropertyValueString("vmailType"));
                cs_user.setStringPropertyByName(CSUserData.PIMPHONY_INSTALLED_VERSION, oxo_profile.getPropertyValueString("pimphony_installedVersion"));
                cs_user.setStringPropertyByName(CSUserData.PIMPHONY_CURRENT_VERSION, oxo_profile.getPropertyValueString("pimphony_currentVersion"));
                cs_user.setStringPropertyByName(CSUserData.PIMPHONY_MAC_ADDRESS, oxo_profile.getPropertyValueString("pimphony_macAddress"));
                convertValueStringFromOXO(oxo_profile, "pimphony_ipAddress", cs_user, CSUserData.PIMPHONY_IP_ADDRESS);
                cs_user.setStringPropertyByName(CSUserData.USER_SET_TYPE, oxo_profile.getPropertyValueString("setType"));
                convertValueStringFromOXO(oxo_profile, "homePhoneNumber", cs_user, CSUserData.USER_HOME_PHONE_NUMBER);
                convertValueStringFromOXO(oxo_profile, "mobilePhoneNumber", cs_user, CSUserData.USER_MOBILE_PHONE_NUMBER);
                convertValueStringFromOXO(oxo_profile, "otherPhoneNumber", cs_user, CSUserData.USER_OTHER_PHONE_NUMBER);

                // Direct reads: a missing extension field aborts the conversion, although the
                // write side tolerates it.
                cs_user.setStringPropertyByName(CSUserData.EXTENSION1, oxo_profile.getPropertyValueString("extension1"));
                cs_user.setStringPropertyByName(CSUserData.EXTENSION2, oxo_profile.getPropertyValueString("extension2"));
                cs_user.setStringPropertyByName(CSUserData.EXTENSION3, oxo_profile.getPropertyValueString("extension3"));

                // Guarded read, but a value outside the int range still throws OverflowException
                // from Convert.ToInt32 and fails the conversion.
                convertValueIntFromOXO(oxo_profile, "pwdStatus", cs_user, CSUserData.USER_PWD_STATUS);

                // Each long is narrowed with Convert.ToInt32. A value outside the int range throws
                // OverflowException, which the outer catch turns into ACS_ADMIN_FAILURE.
                cs_user.setIntPropertyByName(CSUserData.PIMPHONY_TYPE, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("pimphony_type")));
                cs_user.setIntPropertyByName(CSUserData.PIMPHONY_PROFIL, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("pimphony_profil")));
                cs_user.setIntPropertyByName(CSUserData.PIMPHONY_TOPOLOGY, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("pimphony_topology")));
                cs_user.setIntPropertyByName(CSUserData.PIMPHONY_STATE, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("pimphony_state")));
                cs_user.setIntPropertyByName(CSUserData.ONLINE_UPDATE_CHECK, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("onlineUpdate_check")));
                cs_user.setIntPropertyByName(CSUserData.ONLINE_UPDATE_ENABLED, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("onlineUpdate_enabled")));
                cs_user.setIntPropertyByName(CSUserData.ONLINE_UPDATE_BY_USER, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("onlineUpdate_byUser")));
                cs_user.setIntPropertyByName(CSUserData.ONLINE_UPDATE_AUTO, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("onlineUpdate_auto")));
                cs_user.setIntPropertyByName(CSUserData.ONLINE_UPDATE_TOBEUPDATED, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("onlineUpdate_toBeUpdated")));
                cs_user.setIntPropertyByName(CSUserData.USER_NOMADIC_RIGHT, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("nomadic")));
                cs_user.setIntPropertyByName(CSUserData.USER_STATE, System.Convert.ToInt32(oxo_profile.getPropertyValueLong("user_state")));

                // Guarded like pwdStatus, so a missing rights field leaves USER_RIGHTS unset.
                convertValueIntFromOXO(oxo_profile, "rights", cs_user, CSUserData.USER_RIGHTS);

                // Re-encodes the four voice-mail flags as the sum of their weights, the inverse of
                // the decoding in ConvertUserData_OxoProfile. Example: notify and attachment set
                // give 1+4 = 5, which that method decodes back to attachment (5>=4) and notify
                // (5>=5) only.
                int nOptions = 0;
                // If the profile has no voice-mail options object, this access throws and the
                // method returns failure.
                if (oxo_profile.vmailNotificationOptions.notify)
                {
                    nOptions += 1;
                }
                if (oxo_profile.vmailNotificationOptions.url)
                {
                    nOptions += 2;
                }
                if (oxo_profile.vmailNotificationOptions.attachment)
                {
                    nOptions += 4;
                }
                if (oxo_profile.vmailNotificationOptions.autodelete)
                {
                    nOptions += 8;
                }

                cs_user.setIntPropertyByName(CSUserData.USER_VMAIL_NOTIF_OPT, nOptions);


                // Same encoding for the six call-log flags. Example: external and unanswered give
                // 32+2 = 34, which decodes back to external (34>=32) and unanswered (34>=34) only.
                nOptions = 0;
                if (oxo_profile.callNotificationOptions.notify)
                {
                    nOptions += 1;
                }
                if (oxo_profile.callNotificationOptions.unanswered)
                {
                    nOptions += 2;
                }
                if (oxo_profile.callNotificationOptions.incoming)
                {
                    nOptions += 4;
                }
                if (oxo_profile.callNotificationOptions.outgoing)
                {
                    nOptions += 8;
                }
                if (oxo_profile.callNotificationOptions.@internal)
                {
                    nOptions += 16;
                }
                if (oxo_profile.callNotificationOptions.external)
                {
                    nOptions += 32;
                }
                // The call-log sum is at most 63, the largest value the decoding reproduces
                // exactly.
                cs_user.setIntPropertyByName(CSUserData.USER_INCOMING_CALL_NOTIF_OPT, nOptions);
                retCode = ErrorDefinition.ACS_OK;
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;
        }


        /// <summary>
        /// Builds a new CSGlobalData from OXO global properties. cs_global is created before the
        /// try, so the caller always gets an object, possibly only partly filled on failure. The
        /// OXO release string decides how the voice-mail in-service state and activation are taken
        /// from the OXO fields.
        /// </summary>
        public static int ConvertOxoGlobal_GlobalData(OXOGlobalProperties oxo_global, out CSGlobalData cs_global)
        {
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertOxoGlobal_GlobalData ");
            cs_global = new CSGlobalData();
            try
            {
                // These six strings use the guarded helper and may be absent on the OXO side.
                convertValueStringFromOXO(oxo_global, "guid", cs_global, "Guid");
                convertValueStringFromOXO(oxo_global, "name", cs_global, "Name");
                convertValueStringFromOXO(oxo_global, "ipAddress", cs_global, "IPaddress");
                convertValueStringFromOXO(oxo_global, "syncInfo", cs_global, "SyncInfo");
                convertValueStringFromOXO(oxo_global, "modemNumber", cs_global, "ModemNumber");
                convertValueStringFromOXO(oxo_global, "api_version", cs_global, "API_version");
                // The strings from here on are read directly, so a missing OXO field fails the
                // whole conversion. Some CS and OXO names differ, e.g. OXO_customerIDFax comes
                // from oxo_customerFax.
                cs_global.setStringPropertyByName("OnlineUpdate_path", oxo_global.getPropertyValueString("onlineUpdate_path"));
                cs_global.setStringPropertyByName("OnlineUpdate_url", oxo_global.getPropertyValueString("onlineUpdate_url"));
                cs_global.setStringPropertyByName("OXO_cpuid", oxo_global.getPropertyValueString("oxo_cpuid"));
                cs_global.setStringPropertyByName("OXO_customerIDAddress", oxo_global.getPropertyValueString("oxo_customerIDAddress"));
                cs_global.setStringPropertyByName("OXO_customerIDFax", oxo_global.getPropertyValueString("oxo_customerFax"));
                cs_global.setStringPropertyByName("OXO_customerIDName", oxo_global.getPropertyValueString("oxo_customerIDName"));
                cs_global.setStringPropertyByName("OXO_customerIDPerson", oxo_global.getPropertyValueString("oxo_customerIDPerson"));
                cs_global.setStringPropertyByName("OXO_customerIDTelephone", oxo_global.getPropertyValueString("oxo_customerPhone"));
                cs_global.setStringPropertyByName("OXO_release", oxo_global.getPropertyValueString("oxo_release"));
                cs_global.setStringPropertyByName("PIMphony_lastVersion", oxo_global.getPropertyValueString("pimphony_lastVersion"));
                cs_global.setStringPropertyByName("EmailNotification_server", oxo_global.getPropertyValueString("vmailNotification_server"));
                cs_global.setStringPropertyByName("Extension1", oxo_global.getPropertyValueString("extension1"));
                cs_global.setStringPropertyByName("Extension2", oxo_global.getPropertyValueString("extension2"));
                cs_global.setStringPropertyByName("Extension3", oxo_global.getPropertyValueString("extension3"));
                cs_global.setStringPropertyByName("VoIPBoardAddress", oxo_global.getPropertyValueString("voIpBoardAddress"));

                // Guarded integer reads. Each still throws OverflowException for a value outside
                // the int range.
                convertValueIntFromOXO(oxo_global, "httpPort", cs_global, "HttpPort");
                convertValueIntFromOXO(oxo_global, "httpsPort", cs_global, "HttpsPort");
                convertValueIntFromOXO(oxo_global, "siteType", cs_global, "SiteType");
                convertValueIntFromOXO(oxo_global, "localPbkState", cs_global, "LocalPbkState");

                convertValueIntFromOXO(oxo_global, "v24port", cs_global, "V24port");
                /* Bit 2 */
                Int64 nInService;
                // The OXO long is narrowed to int and then stored in an Int64, so a value outside
                // the int range throws here, before the release check.
                nInService = System.Convert.ToInt32(oxo_global.getPropertyValueLong("vmailNotification_inService"));
                /* Starting with OXOone/RCE , that is Release 510, options and service are splitted */
                if (CompareOxoVersion(oxo_global.getPropertyValueString("oxo_release"), OXO_RELEASE_510) < 0)
                {
                    // Older layout: the raw in-service value and the raw
                    // defaultVmailNotificationOptions value are copied without change, so they can
                    // be values other than 0 or 1.
                    cs_global.setIntPropertyByName("EmailNotification_InService", (int)nInService);
                    cs_global.setIntPropertyByName("EmailNotification_activate", System.Convert.ToInt32(oxo_global.getPropertyValueLong("defaultVmailNotificationOptions")));
                }
                else /* since R5.1 options is saved in a single bitfield in DefaultVmailNotificationOptions of database */
                {
                    // Newer layout: both CS flags come from the single vmailNotification_inService
                    // value by masking, and each is normalised to 0 or 1.
                    // defaultVmailNotificationOptions is not used for either flag.
                    cs_global.setIntPropertyByName("EmailNotification_InService", (nInService & CSGlobalData.EMAIL_NOTIF_IN_SERVICE_MASK) != 0 ? 1 : 0);
                    cs_global.setIntPropertyByName("EmailNotification_activate", (nInService & CSGlobalData.EMAIL_NOTIF_ACTIVATE_MASK) != 0 ? 1 : 0);
                }

                // Written on both branches, so on the older layout EmailNotification_activate and
                // DefaultVmailNotificationOptions hold the same OXO value.
                cs_global.setIntPropertyByName("DefaultVmailNotificationOptions", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultVmailNotificationOptions")));
                cs_global.setIntPropertyByName("OnlineUpdate_auto", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultOnlineUpdate_auto")));
                cs_global.setIntPropertyByName("OnlineUpdate_byUser", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultOnlineUpdate_byUser")));
                cs_global.setIntPropertyByName("OnlineUpdate_check", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultOnlineUpdate_check")));
                cs_global.setIntPropertyByName("OnlineUpdate_enabled", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultOnlineUpdate_enabled")));
                cs_global.setIntPropertyByName("OnlineUpdate_lan", Convert.ToInt32(oxo_global.getPropertyValueLong("onlineUpdate_lan")));
                cs_global.setIntPropertyByName("OnlineUpdate_OneTouchUpdate", Convert.ToInt32(oxo_global.getPropertyValueLong("onlineUpdate_oneTouchUpdate")));
                cs_global.setIntPropertyByName("PIMphony_profil", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultPimphony_profil")));
                cs_global.setIntPropertyByName("PIMphony_topology", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultPimphony_topology")));
                cs_global.setIntPropertyByName("DefaultCallNotificationOptions", Convert.ToInt32(oxo_global.getPropertyValueLong("defaultCallNotificationOptions")));
                // Guarded date-time read, so a missing lastSyncDate leaves LastSyncDate unset.
                convertValueDateTimeFromOXO(oxo_global, "lastSyncDate", cs_global, "LastSyncDate");
                retCode = ErrorDefinition.ACS_OK;
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;
        }


        /// <summary>
        /// Writes a CSGlobalData into an existing OXO global object, mirroring
        /// ConvertOxoGlobal_GlobalData. A null cs_global is traced and returns failure, and any
        /// exception returns ACS_ADMIN_FAILURE after the fields written so far.
        /// </summary>
        public static int ConvertGlobalData_OxoGlobal(CSGlobalData cs_global, OXOGlobalProperties oxo_global)
        {
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertGlobalData_OxoGlobal ");

            try
            {
                if (cs_global != null)
                {
                    // Every string here goes through the guarded helper, so missing OXO fields are
                    // skipped on write. Empty CS strings are sent as a single space, so reading
                    // them back gives " " rather than "".
                    convertValueStringToOXO(cs_global, "Guid", oxo_global, "guid");
                    convertValueStringToOXO(cs_global, "Name", oxo_global, "name");
                    convertValueStringToOXO(cs_global, "IPaddress", oxo_global, "ipAddress");
                    convertValueStringToOXO(cs_global, "SyncInfo", oxo_global, "syncInfo");
                    convertValueStringToOXO(cs_global, "ModemNumber", oxo_global, "modemNumber");
                    convertValueStringToOXO(cs_global, "API_version", oxo_global, "api_version");
                    convertValueStringToOXO(cs_global, "OnlineUpdate_path", oxo_global, "onlineUpdate_path");
                    convertValueStringToOXO(cs_global, "OnlineUpdate_url", oxo_global, "onlineUpdate_url");
                    convertValueStringToOXO(cs_global, "OXO_cpuid", oxo_global, "oxo_cpuid");
                    convertValueStringToOXO(cs_global, "OXO_customerIDAddress", oxo_global, "oxo_customerIDAddress");
                    convertValueStringToOXO(cs_global, "OXO_customerIDFax", oxo_global, "oxo_customerFax");
                    convertValueStringToOXO(cs_global, "OXO_customerIDName", oxo_global, "oxo_customerIDName");
                    convertValueStringToOXO(cs_global, "OXO_customerIDPerson", oxo_global, "oxo_customerIDPerson");
                    convertValueStringToOXO(cs_global, "OXO_customerIDTelephone", oxo_global, "oxo_customerPhone");
                    convertValueStringToOXO(cs_global, "OXO_release", oxo_global, "oxo_release");
                    convertValueStringToOXO(cs_global, "PIMphony_lastVersion", oxo_global, "pimphony_lastVersion");
                    convertValueStringToOXO(cs_global, "EmailNotification_server", oxo_global, "vmailNotification_server");
                    convertValueStringToOXO(cs_global, "Extension1", oxo_global, "extension1");
                    convertValueStringToOXO(cs_global, "Extension2", oxo_global, "extension2");
                    convertValueStringToOXO(cs_global, "Extension3", oxo_global, "extension3");
                    convertValueStringToOXO(cs_global, "VoIPBoardAddress", oxo_global, "voIpBoardAddress");


                    // Guarded integer writes; the CS ints widen to longs without loss.
                    convertValueIntToOXO(cs_global, "HttpPort", oxo_global, "httpPort");
                    convertValueIntToOXO(cs_global, "HttpsPort", oxo_global, "httpsPort");
                    convertValueIntToOXO(cs_global, "SiteType", oxo_global, "siteType");
                    convertValueIntToOXO(cs_global, "LocalPbkState", oxo_global, "localPbkState");

                    convertValueIntToOXO(cs_global, "V24port", oxo_global, "v24port");

                    /* Starting with OXOone/RCE , that is Release 510, options and service are splitted */
                    long nValue = convertValueInt(cs_global, "EmailNotification_activate");
                    // The release that picks the layout is read from oxo_global, the target
                    // object, after the string conversions above have written OXO_release to it. A
                    // release that does not match the pattern takes the older branch.
                    if (CompareOxoVersion(oxo_global.getPropertyValueString("oxo_release"), OXO_RELEASE_510) < 0)
                    {
                        // Older layout: EmailNotification_activate goes straight into
                        // defaultVmailNotificationOptions. The CS DefaultVmailNotificationOptions
                        // and EmailNotification_InService values are not written on this branch.
                        oxo_global.setPropertyValueLong("defaultVmailNotificationOptions", nValue);
                    }
                    else /* since R5.1 options is saved in a single bitfield in DefaultVmailNotificationOptions of database,EmailNotification_activate is now obsolete */
                    {
                        // From 510 on, the option word comes from DefaultVmailNotificationOptions.
                        // The EmailNotification_activate value, with the in-service flag added
                        // as mask 2, is written into vmailNotification_inService, which the read
                        // side splits by masks 2 and 1.
                        oxo_global.setPropertyValueLong("defaultVmailNotificationOptions", convertValueInt(cs_global, "DefaultVmailNotificationOptions"));
                        /* service is then in bit 2 */
                        oxo_global.setPropertyValueLong("vmailNotification_inService", nValue | (convertValueInt(cs_global, "EmailNotification_InService") != 0 ? CSGlobalData.EMAIL_NOTIF_IN_SERVICE_MASK : 0));
                    }

                    // These nine long fields use direct setters with no FieldNotPresentException
                    // guard, so a missing OXO field fails the conversion after the earlier fields
                    // have been written.
                    oxo_global.setPropertyValueLong("defaultOnlineUpdate_auto", convertValueInt(cs_global, "OnlineUpdate_auto"));
                    oxo_global.setPropertyValueLong("defaultOnlineUpdate_byUser", convertValueInt(cs_global, "OnlineUpdate_byUser"));
                    oxo_global.setPropertyValueLong("defaultOnlineUpdate_check", convertValueInt(cs_global, "OnlineUpdate_check"));
                    oxo_global.setPropertyValueLong("defaultOnlineUpdate_enabled", convertValueInt(cs_global, "OnlineUpdate_enabled"));
                    oxo_global.setPropertyValueLong("onlineUpdate_lan", convertValueInt(cs_global, "OnlineUpdate_lan"));
                    oxo_global.setPropertyValueLong("onlineUpdate_oneTouchUpdate", convertValueInt(cs_global, "OnlineUpdate_OneTouchUpdate"));
                    oxo_global.setPropertyValueLong("defaultPimphony_profil", convertValueInt(cs_global, "PIMphony_profil"));
                    oxo_global.setPropertyValueLong("defaultPimphony_topology", convertValueInt(cs_global, "PIMphony_topology"));
                    oxo_global.setPropertyValueLong("defaultCallNotificationOptions", convertValueInt(cs_global, "DefaultCallNotificationOptions"));

                    // Guarded date-time write, followed by the success code.
                    convertValueDateTimeToOXO(cs_global, "LastSyncDate", oxo_global, "lastSyncDate");
                    retCode = ErrorDefinition.ACS_OK;
                }
                else
                {
                    RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "The Global Properties are not initialized");
                    /* By default retCode stays invalid */
                }
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;
        }



        /// <summary>
        /// Traces 26 named OXO global properties, one per line, for diagnostics. The array's
        /// declared size must equal the number of names, or the code does not compile. The first
        /// read that throws ends the loop, and the rest are not traced.
        /// </summary>
        public static void DumpGlobalProperties(OXOGlobalProperties oxo_global)
        {

            try
            {
                string[] sProperties = new string[26] {
                    "vmailNotification_inService", 
                "vmailNotification_server",
                "extension1",
                "extension2",
                "extension3",
                "defaultOnlineUpdate_auto",
                "defaultOnlineUpdate_byUser",
                "defaultOnlineUpdate_check",
                "defaultOnlineUpdate_enabled",
                "onlineUpdate_lan",
                "onlineUpdate_oneTouchUpdate",
                "onlineUpdate_path",
                "onlineUpdate_url",
                "oxo_cpuid",
                "oxo_customerIDAddress",
                "oxo_customerFax",
                "oxo_customerIDName",
                "oxo_customerIDPerson",
                "oxo_customerPhone",
                "oxo_release",
                "pimphony_lastVersion",
                "defaultPimphony_profil",
                "defaultPimphony_topology",
                "defaultVmailNotificationOptions",
                "voIpBoardAddress",
                "defaultCallNotificationOptions"
                };

                foreach (string s in sProperties)
                {
                    // The value is joined by string concatenation, so a null value traces as the
                    // name followed by " : " and nothing else.
                    RallarexTrace.Trace(s + " : " + oxo_global.getPropertyValue(s));
                }
            }
            catch (Exception e)
            {
                // The error text is traced at the general level and the exception details at the
                // error level; nothing is rethrown.
                RallarexTrace.Trace("Error in displaying informations");
                RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, e.ToString());
            }

        }

        /// <summary>
        /// Traces 27 named profile properties, then the six call-log flags and the four voice-mail
        /// flags. Any exception, including a null option object, stops the output at that point and
        /// is only traced.
        /// </summary>
        public static void DumpUserProfile(OXOuserProfile profile)
        {
            try
            {
                // Changing this list needs the declared size 27 changed to match, or the code does
                // not compile.
                string[] sProperties = new string[27] {	"name",
                "firstName",
                "loginName",
                "emailAddress",
                "emailNotificationAddress",
                "mainNumber",
                "nomadic",
                "onlineUpdate_auto",
                "onlineUpdate_byUser",
                "onlineUpdate_check",
                "onlineUpdate_enabled",
                "onlineUpdate_toBeUpdated",
                "pimphony_currentVersion",
                "pimphony_installedVersion",
                
                "pimphony_macAddress",
                "pimphony_profil",
                "pimphony_state",
                "pimphony_topology",
                "pimphony_type",
                "setType",
                "tandemNumber",
                "vmailNumber",
                "vmailType",
                "user_state",
                "extension1",
                "extension2",
                "extension3"};

                foreach (string s in sProperties)
                {
                    RallarexTrace.Trace(s + " : " + profile.getPropertyValue(s));
                }

                // The flags are traced from the objects directly, not through getPropertyValue. If
                // callNotificationOptions is null, the exception is caught below and the
                // voice-mail flags are not traced.
                RallarexTrace.Trace("callNotificationOptions");
                RallarexTrace.Trace("-->external: " + profile.callNotificationOptions.external);
                RallarexTrace.Trace("-->incoming : " + profile.callNotificationOptions.incoming);
                RallarexTrace.Trace("-->internal : " + profile.callNotificationOptions.@internal);
                RallarexTrace.Trace("-->notify : " + profile.callNotificationOptions.notify);
                RallarexTrace.Trace("-->outgoing: " + profile.callNotificationOptions.outgoing);
                RallarexTrace.Trace("-->unanswered : " + profile.callNotificationOptions.unanswered);

                RallarexTrace.Trace("vmailNotificationOptions");
                RallarexTrace.Trace("-->attachment : " + profile.vmailNotificationOptions.attachment);
                RallarexTrace.Trace("-->autodelete : " + profile.vmailNotificationOptions.autodelete);
                RallarexTrace.Trace("-->notify : " + profile.vmailNotificationOptions.notify);
                RallarexTrace.Trace("-->url : " + profile.vmailNotificationOptions.url);

            }
            catch (Exception e)
            {
                RallarexTrace.Trace("Error in displaying informations");
                RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, e.ToString());
            }
        }

        /// <summary>
        /// Builds new CSSecuritySettings from OXO security settings. The five strings, including
        /// the SMTP password, use the guarded helper and are copied as stored. The two integer
        /// settings are read directly and narrowed, so a missing field or an out-of-range value
        /// returns ACS_ADMIN_FAILURE. cs_security is created before the try and is returned even on
        /// failure.
        /// </summary>
        public static int ConvertOxoSecurity_SecurityData(OXOSecuritySettings oxo_security, out CSSecuritySettings cs_security)
        {
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertOxoSecurity_SecurityData ");
            cs_security = new CSSecuritySettings();
            try
            {
                convertValueStringFromOXO(oxo_security, "SMTPUserName", cs_security, "SMTP_UserName");
                convertValueStringFromOXO(oxo_security, "SMTPPassword", cs_security, "SMTP_Password");
                convertValueStringFromOXO(oxo_security, "AdminEmailID", cs_security, "Admin_EmailID");
                convertValueStringFromOXO(oxo_security, "SecuritySetting1", cs_security, "Security_Setting1");
                convertValueStringFromOXO(oxo_security, "SecuritySetting2", cs_security, "Security_Setting2");

                // Convert.ToInt32 throws OverflowException for a long outside the int range, which
                // fails the conversion.
                cs_security.setIntPropertyByName("Security_Setting3", Convert.ToInt32(oxo_security.getPropertyValueLong("SecuritySetting3")));
                cs_security.setIntPropertyByName("Security_Setting4", Convert.ToInt32(oxo_security.getPropertyValueLong("SecuritySetting4")));
                retCode = ErrorDefinition.ACS_OK;
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;
        }

        /// <summary>
        /// Writes CSSecuritySettings into an existing OXO security object. Strings go through the
        /// guarded helper with the blank-to-space rule; the two integers use direct setters, so a
        /// missing OXO field there fails the conversion after the strings were written. A null
        /// input returns failure.
        /// </summary>
        public static int ConvertSecurityData_OxoSecurity(CSSecuritySettings cs_security, OXOSecuritySettings oxo_security)
        {
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertSecurityData_OxoSecurity ");

            try
            {
                if (cs_security != null)
                {
                    convertValueStringToOXO(cs_security, "SMTP_UserName", oxo_security, "SMTPUserName");
                    convertValueStringToOXO(cs_security, "SMTP_Password", oxo_security, "SMTPPassword");
                    convertValueStringToOXO(cs_security, "Admin_EmailID", oxo_security, "AdminEmailID");
                    convertValueStringToOXO(cs_security, "Security_Setting1", oxo_security, "SecuritySetting1");
                    convertValueStringToOXO(cs_security, "Security_Setting2", oxo_security, "SecuritySetting2");
                    // convertValueInt widens the CS ints, so these writes need no range check.
                    oxo_security.setPropertyValueLong("SecuritySetting3", convertValueInt(cs_security, "Security_Setting3"));
                    oxo_security.setPropertyValueLong("SecuritySetting4", convertValueInt(cs_security, "Security_Setting4"));
                    retCode = ErrorDefinition.ACS_OK;
                }
                else
                {
                    RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "The Global Properties are not initialized");
                    /* By default retCode stays invalid */
                }
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;
        }

        /// <summary>
        /// Traces the seven OXO security properties for diagnostics. The SMTP password is replaced
        /// by a fixed mask, and a failed read ends the loop.
        /// </summary>
        public static void DumpSecuritySettings(OXOSecuritySettings oxo_security)
        {

            try
            {
                string[] sProperties = new string[7] {
                    "SMTPUserName", 
                    "SMTPPassword",
                    "AdminEmailID",
                    "SecuritySetting1",
                    "SecuritySetting2",
                    "SecuritySetting3",
                    "SecuritySetting4"
                };

                foreach (string s in sProperties)
                {
                    // The password value is never read, only the mask is traced. The match is by
                    // exact name, so this test and the array entry must use the same string.
                    if (s == "SMTPPassword")
                    {
                        RallarexTrace.Trace(s + " : ****");
                        continue;
                    }
                    RallarexTrace.Trace(s + " : " + oxo_security.getPropertyValue(s));
                }
            }
            catch (Exception e)
            {
                RallarexTrace.Trace("Error in displaying informations");
                RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, e.ToString());
            }
        }


        /// <summary>
        /// Reads eleven LDAP connector values into out parameters. Every out parameter gets an
        /// empty or zero default before the try, so callers see defined values on every return. A
        /// null connector keeps all defaults and returns failure; an exception partway keeps the
        /// values read so far plus defaults for the rest.
        /// </summary>
        public static int ConvertOXOLDAPConnector_CLDAPConnector(OXOLDAPConnector oxo_ldapconector,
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
                                                                 out string attrMapEmail)
        {
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertOXOLDAPConnector_CLDAPConnector ");

            // C# requires every out parameter to be assigned on all paths. These defaults satisfy
            // that and are what a caller sees for any value not yet read.
            globalentity = "";
            connHostPort = 0;
            connPassword = "";
            attrMapFirstName = "";
            connHostIPaddr = "";
            attrMapEmail = "";
            globalname = "";
            connLogin = "";
            searchBase = "";
            attrMapLastName = "";
            attrMapMainPhoneNumber = "";


            try
            {
                // A null connector is an expected input here: it is reported and returns the
                // failure code, with no exception.
                if (oxo_ldapconector == null)
                {
                    RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "oxo_ldapconector is NULL");
                }
                else
                {
                    // Each value is traced right after its read, so the trace shows how far the
                    // copy got before any failure.
                    globalname = oxo_ldapconector.getPropertyValueString("globalName");
                    RallarexTrace.Trace("Global name after COPY");
                    RallarexTrace.Trace(globalname);
                    globalentity = oxo_ldapconector.getPropertyValueString("globalEntity");
                    RallarexTrace.Trace("Global entity after COPY");
                    RallarexTrace.Trace(globalentity);
                    connHostIPaddr = oxo_ldapconector.getPropertyValueString("connHostIPaddr");
                    RallarexTrace.Trace("Host IP address after COPY");
                    RallarexTrace.Trace(connHostIPaddr);
                    // Read as a long straight into the Int64 output, so no narrowing or overflow
                    // applies.
                    connHostPort = oxo_ldapconector.getPropertyValueLong("connHostPort");
                    RallarexTrace.Trace("Host port after COPY");
                    RallarexTrace.Trace(connHostPort.ToString());
                    connLogin = oxo_ldapconector.getPropertyValueString("connLogin");
                    RallarexTrace.Trace("Login after COPY");
                    RallarexTrace.Trace(connLogin);
                    // The password is copied to the caller, but only a fixed mask is traced.
                    connPassword = oxo_ldapconector.getPropertyValueString("connPassword");
                    RallarexTrace.Trace("Password after COPY");
                    RallarexTrace.Trace("****");
                    searchBase = oxo_ldapconector.getPropertyValueString("searchBase");
                    RallarexTrace.Trace("searchBase after COPY");
                    RallarexTrace.Trace(searchBase);
                    attrMapLastName = oxo_ldapconector.getPropertyValueString("attrMapLastName");
                    RallarexTrace.Trace("attrMapLastName after COPY");
                    RallarexTrace.Trace(attrMapLastName);
                    attrMapFirstName = oxo_ldapconector.getPropertyValueString("attrMapFirstName");
                    RallarexTrace.Trace("attrMapFirstName after COPY");
                    RallarexTrace.Trace(attrMapFirstName);
                    attrMapEmail = oxo_ldapconector.getPropertyValueString("attrMapEmail");
                    RallarexTrace.Trace("attrMapEmail after COPY");
                    RallarexTrace.Trace(attrMapEmail);
                    attrMapMainPhoneNumber = oxo_ldapconector.getPropertyValueString("attrMapMainPhoneNumber");
                    RallarexTrace.Trace("attrMapMainPhoneNumber after COPY");
                    RallarexTrace.Trace(attrMapMainPhoneNumber);
                    retCode = ErrorDefinition.ACS_OK;
                }
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;
        }

        /// <summary>
        /// ConvertOXOLDAPConnector_CLDAPConnectorEnhanced
        ///  Convert LDAP connector properties into connector values, from OXO to Device
        /// </summary>
        public static int ConvertOXOLDAPConnector_CLDAPConnectorEnhanced(OXOLDAPConnector oxo_ldapconector,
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
                                                                            out string attrMapPhotoLink)
        {
            // Same reads, defaults and failure rules as ConvertOXOLDAPConnector_CLDAPConnector,
            // plus five more attribute mappings, giving sixteen outputs in all.
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertOXOLDAPConnector_CLDAPConnectorEnhanced ");

            // All sixteen outputs get defaults before the try, including the five extra mappings,
            // so no path leaves one unassigned.
            globalentity = "";
            connHostPort = 0;
            connPassword = "";
            attrMapFirstName = "";
            connHostIPaddr = "";
            attrMapEmail = "";
            globalname = "";
            connLogin = "";
            searchBase = "";
            attrMapLastName = "";
            attrMapMainPhoneNumber = "";
            attrMapIm = "";
            attrMapMobilePhoneNumber = "";
            attrMapHomePhoneNumber = "";
            attrMapCompanyName = "";
            attrMapPhotoLink = "";


            try
            {
                if (oxo_ldapconector == null)
                {
                    RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "oxo_ldapconector is NULL");
                }
                else
                {
                    globalname = oxo_ldapconector.getPropertyValueString("globalName");
                    RallarexTrace.Trace("Global name after COPY");
                    RallarexTrace.Trace(globalname);
                    globalentity = oxo_ldapconector.getPropertyValueString("globalEntity");
                    RallarexTrace.Trace("Global entity after COPY");
                    RallarexTrace.Trace(globalentity);
                    connHostIPaddr = oxo_ldapconector.getPropertyValueString("connHostIPaddr");
                    RallarexTrace.Trace("Host IP address after COPY");
                    RallarexTrace.Trace(connHostIPaddr);
                    connHostPort = oxo_ldapconector.getPropertyValueLong("connHostPort");
                    RallarexTrace.Trace("Host port after COPY");
                    RallarexTrace.Trace(connHostPort.ToString());
                    connLogin = oxo_ldapconector.getPropertyValueString("connLogin");
                    RallarexTrace.Trace("Login after COPY");
                    RallarexTrace.Trace(connLogin);
                    // As in the basic variant, the password is returned in full but traced only as
                    // a mask.
                    connPassword = oxo_ldapconector.getPropertyValueString("connPassword");
                    RallarexTrace.Trace("Password after COPY");
                    RallarexTrace.Trace("****");
                    searchBase = oxo_ldapconector.getPropertyValueString("searchBase");
                    RallarexTrace.Trace("searchBase after COPY");
                    RallarexTrace.Trace(searchBase);
                    attrMapLastName = oxo_ldapconector.getPropertyValueString("attrMapLastName");
                    RallarexTrace.Trace("attrMapLastName after COPY");
                    RallarexTrace.Trace(attrMapLastName);
                    attrMapFirstName = oxo_ldapconector.getPropertyValueString("attrMapFirstName");
                    RallarexTrace.Trace("attrMapFirstName after COPY");
                    RallarexTrace.Trace(attrMapFirstName);
                    attrMapEmail = oxo_ldapconector.getPropertyValueString("attrMapEmail");
                    RallarexTrace.Trace("attrMapEmail after COPY");
                    RallarexTrace.Trace(attrMapEmail);
                    attrMapMainPhoneNumber = oxo_ldapconector.getPropertyValueString("attrMapMainPhoneNumber");
                    RallarexTrace.Trace("attrMapMainPhoneNumber after COPY");
                    RallarexTrace.Trace(attrMapMainPhoneNumber);
                    // The five mappings from here on exist only in the enhanced variants. A
                    // missing field throws into the catch and returns failure, and the values read
                    // before it are kept.
                    attrMapIm = oxo_ldapconector.getPropertyValueString("attrMapIm");
                    RallarexTrace.Trace("attrMapIm after COPY");
                    RallarexTrace.Trace(attrMapIm);
                    attrMapMobilePhoneNumber = oxo_ldapconector.getPropertyValueString("attrMapMobilePhoneNumber");
                    RallarexTrace.Trace("attrMapMobilePhoneNumber after COPY");
                    RallarexTrace.Trace(attrMapMobilePhoneNumber);
                    attrMapHomePhoneNumber = oxo_ldapconector.getPropertyValueString("attrMapHomePhoneNumber");
                    RallarexTrace.Trace("attrMapHomePhoneNumber after COPY");
                    RallarexTrace.Trace(attrMapHomePhoneNumber);
                    attrMapCompanyName = oxo_ldapconector.getPropertyValueString("attrMapCompanyName");
                    RallarexTrace.Trace("attrMapCompanyName after COPY");
                    RallarexTrace.Trace(attrMapCompanyName);
                    attrMapPhotoLink = oxo_ldapconector.getPropertyValueString("attrMapPhotoLink");
                    RallarexTrace.Trace("attrMapPhotoLink after COPY");
                    RallarexTrace.Trace(attrMapPhotoLink);
                    retCode = ErrorDefinition.ACS_OK;
                }
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;

        }
        /// <summary>
        /// ConvertOXOLDAPConnector_CLDAPConnectorEnhanced_R52
        ///  Convert LDAP connector properties, including security settings, into connector values, from OXO to Device
        /// </summary>
        public static int ConvertOXOLDAPConnector_CLDAPConnectorEnhanced_R52(OXOLDAPConnector oxo_ldapconector,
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
                                                                            out Int64 securTLSCertLevel)
        {
            // Same reads and rules as the enhanced variant, plus three Int64 security values,
            // giving nineteen outputs.
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertOXOLDAPConnector_CLDAPConnectorEnhanced ");

            globalentity = "";
            connHostPort = 0;
            connPassword = "";
            attrMapFirstName = "";
            connHostIPaddr = "";
            attrMapEmail = "";
            globalname = "";
            connLogin = "";
            searchBase = "";
            attrMapLastName = "";
            attrMapMainPhoneNumber = "";
            attrMapIm = "";
            attrMapMobilePhoneNumber = "";
            attrMapHomePhoneNumber = "";
            attrMapCompanyName = "";
            attrMapPhotoLink = "";
            // The three security outputs default to 0, which is what a caller gets for a null
            // connector or a failure before they are read.
            securUriScheme = 0;
            securStartTLS = 0;
            securTLSCertLevel = 0;

            try
            {
                if (oxo_ldapconector == null)
                {
                    RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "oxo_ldapconector is NULL");
                }
                else
                {
                    globalname = oxo_ldapconector.getPropertyValueString("globalName");
                    RallarexTrace.Trace("Global name after COPY");
                    RallarexTrace.Trace(globalname);
                    globalentity = oxo_ldapconector.getPropertyValueString("globalEntity");
                    RallarexTrace.Trace("Global entity after COPY");
                    RallarexTrace.Trace(globalentity);
                    connHostIPaddr = oxo_ldapconector.getPropertyValueString("connHostIPaddr");
                    RallarexTrace.Trace("Host IP address after COPY");
                    RallarexTrace.Trace(connHostIPaddr);
                    connHostPort = oxo_ldapconector.getPropertyValueLong("connHostPort");
                    RallarexTrace.Trace("Host port after COPY");
                    RallarexTrace.Trace("Host port after COPY");
                    RallarexTrace.Trace(connHostPort.ToString());
                    connLogin = oxo_ldapconector.getPropertyValueString("connLogin");
                    RallarexTrace.Trace("Login after COPY");
                    RallarexTrace.Trace(connLogin);
                    connPassword = oxo_ldapconector.getPropertyValueString("connPassword");
                    RallarexTrace.Trace("Password after COPY");
                    RallarexTrace.Trace("****");
                    searchBase = oxo_ldapconector.getPropertyValueString("searchBase");
                    RallarexTrace.Trace("searchBase after COPY");
                    RallarexTrace.Trace(searchBase);
                    attrMapLastName = oxo_ldapconector.getPropertyValueString("attrMapLastName");
                    RallarexTrace.Trace("attrMapLastName after COPY");
                    RallarexTrace.Trace(attrMapLastName);
                    attrMapFirstName = oxo_ldapconector.getPropertyValueString("attrMapFirstName");
                    RallarexTrace.Trace("attrMapFirstName after COPY");
                    RallarexTrace.Trace(attrMapFirstName);
                    attrMapEmail = oxo_ldapconector.getPropertyValueString("attrMapEmail");
                    RallarexTrace.Trace("attrMapEmail after COPY");
                    RallarexTrace.Trace(attrMapEmail);
                    attrMapMainPhoneNumber = oxo_ldapconector.getPropertyValueString("attrMapMainPhoneNumber");
                    RallarexTrace.Trace("attrMapMainPhoneNumber after COPY");
                    RallarexTrace.Trace(attrMapMainPhoneNumber);
                    attrMapIm = oxo_ldapconector.getPropertyValueString("attrMapIm");
                    RallarexTrace.Trace("attrMapIm after COPY");
                    RallarexTrace.Trace(attrMapIm);
                    attrMapMobilePhoneNumber = oxo_ldapconector.getPropertyValueString("attrMapMobilePhoneNumber");
                    RallarexTrace.Trace("attrMapMobilePhoneNumber after COPY");
                    RallarexTrace.Trace(attrMapMobilePhoneNumber);
                    attrMapHomePhoneNumber = oxo_ldapconector.getPropertyValueString("attrMapHomePhoneNumber");
                    RallarexTrace.Trace("attrMapHomePhoneNumber after COPY");
                    RallarexTrace.Trace(attrMapHomePhoneNumber);
                    attrMapCompanyName = oxo_ldapconector.getPropertyValueString("attrMapCompanyName");
                    RallarexTrace.Trace("attrMapCompanyName after COPY");
                    RallarexTrace.Trace(attrMapCompanyName);
                    attrMapPhotoLink = oxo_ldapconector.getPropertyValueString("attrMapPhotoLink");
                    RallarexTrace.Trace("attrMapPhotoLink after COPY");
                    RallarexTrace.Trace(attrMapPhotoLink);

                    // The security values are read as longs without narrowing and are passed on
                    // without interpretation.
                    securUriScheme = oxo_ldapconector.getPropertyValueLong("securUriScheme");
                    RallarexTrace.Trace("securUriScheme after COPY");
                    RallarexTrace.Trace(securUriScheme.ToString());
                    securStartTLS = oxo_ldapconector.getPropertyValueLong("securStartTLS");
                    RallarexTrace.Trace("securStartTLS after COPY");
                    RallarexTrace.Trace(securStartTLS.ToString());
                    securTLSCertLevel = oxo_ldapconector.getPropertyValueLong("securTLSCertLevel");
                    RallarexTrace.Trace("securTLSCertLevel after COPY");
                    RallarexTrace.Trace(securTLSCertLevel.ToString());
                    retCode = ErrorDefinition.ACS_OK;
                }
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            return retCode;
        }

        /// <summary>
        /// Builds a new OXO connector through the factory and fills it by direct property
        /// assignment from cldapconnector. The factory call is before the try, so a null factory or
        /// a factory failure reaches the caller as an exception instead of a return code. A null
        /// cldapconnector returns failure with the new, unfilled connector still in the out
        /// parameter.
        /// </summary>
        public static int ConvertCLDAPConnector_OXOLDAPConnector(CLdapConnectorProperties cldapconnector,
                                                                 out OXOLDAPConnector oxo_ldapconector,
                                                                 OxoServiceFactory OXOServiceFactory)
        {
            int retCode = ErrorDefinition.ACS_ADMIN_FAILURE;

            RallarexTrace.Trace("ConvertCLDAPConnector_OXOLDAPConnector ");
            // Created before the null check so the out parameter is assigned on every normal
            // return.
            oxo_ldapconector = OXOServiceFactory.CreateLDAPConnectorProperties();
            try
            {
                if (cldapconnector != null)
                {
                    // Unlike the read side, fields are assigned as properties rather than through
                    // getPropertyValue*, and all nineteen values, including the three security
                    // settings, are copied in one block.
                    oxo_ldapconector.globalEntity = cldapconnector.GlobalEntity;
                    oxo_ldapconector.globalName = cldapconnector.GlobalName;
                    oxo_ldapconector.connHostIPaddr = cldapconnector.ConnHostIPaddr;
                    oxo_ldapconector.connHostPort = cldapconnector.ConnHostPort;
                    oxo_ldapconector.connLogin = cldapconnector.ConnLogin;
                    oxo_ldapconector.connPassword = cldapconnector.ConnPassword;
                    oxo_ldapconector.searchBase = cldapconnector.SearchBase;
                    oxo_ldapconector.attrMapLastName = cldapconnector.AttrMapLastName;
                    oxo_ldapconector.attrMapFirstName = cldapconnector.AttrMapFirstName;
                    oxo_ldapconector.attrMapCompanyName = cldapconnector.AttrMapCompanyName;
                    oxo_ldapconector.attrMapEmail = cldapconnector.AttrMapEmail;
                    oxo_ldapconector.attrMapHomePhoneNumber = cldapconnector.AttrMapHomePhoneNumber;
                    oxo_ldapconector.attrMapMainPhoneNumber = cldapconnector.AttrMapMainPhoneNumber;
                    oxo_ldapconector.attrMapMobilePhoneNumber = cldapconnector.AttrMapMobilePhoneNumber;
                    oxo_ldapconector.attrMapIm = cldapconnector.AttrMapIm;
                    oxo_ldapconector.attrMapPhotoLink = cldapconnector.AttrMapPhotoLink;
                    oxo_ldapconector.securUriScheme = cldapconnector.SecurUriScheme;
                    oxo_ldapconector.securStartTLS = cldapconnector.SecurStartTLS;
                    oxo_ldapconector.securTLSCertLevel = cldapconnector.SecurTLSCertLevel;
                    // Reached only when every assignment above has run without an exception.
                    retCode = ErrorDefinition.ACS_OK;
                }
                else
                {
                    RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "The LDAP Connector Properties are not initialized");
                    /* By default retCode stays invalid */
                }
            }
            catch (Exception e)
            {
                RallarexTrace.Trace(e.ToString());
                retCode = ErrorDefinition.ACS_ADMIN_FAILURE;
            }
            // ACS_OK only when a non-null source was copied completely; otherwise
            // ACS_ADMIN_FAILURE.
            return retCode;

        }

    }
}
