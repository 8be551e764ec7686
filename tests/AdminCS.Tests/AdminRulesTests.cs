/*
 * Tests run client-side rules in memory, with no server. They cover how a release string ranks
 * against a release number, which codes a property bag gives for bad access, and whether a user's
 * data survives conversion to an API 2.x profile and back.
 */
using System;
using CSBase.OxoServiceWrapper;
using Xunit;

namespace AdminCS.Tests
{
    public class AdminRulesTests
    {
        /// <summary>
        /// The number between R and the slash is compared with the given release: 510 gives 0, 500
        /// gives -1 and 520 gives 1. R120 and R21 give 1 although their numbers are below 510. A
        /// number too large for an int gives -1.
        /// </summary>
        [Fact]
        public void CompareOxoVersion_ReadsTheReleaseBeforeTheSlash()
        {
            Assert.Equal(0, CSTypeMapping.CompareOxoVersion("R510/2021_01_01", 510));
            Assert.Equal(-1, CSTypeMapping.CompareOxoVersion("R500/2020_11_20", 510));
            Assert.Equal(1, CSTypeMapping.CompareOxoVersion("R520/2022", 510));
            Assert.Equal(1, CSTypeMapping.CompareOxoVersion("R120/RCE", 510));
            Assert.Equal(1, CSTypeMapping.CompareOxoVersion("R21/ONE", 510));
            Assert.Equal(-1, CSTypeMapping.CompareOxoVersion("R99999999999/x", 510));
        }

        /// <summary>
        /// An unknown name gives -36 for get and set alike. A type that does not match the
        /// property, such as int or DateTime on a string property, gives -37. An empty string is
        /// accepted but reads back as a single space, with availability LEVEL_MAXI.
        /// </summary>
        [Fact]
        public void PropertyBag_AnswersUnknownNamesWrongTypesAndEmptyText()
        {
            var user = new CSUserData();
            int value, available;
            string text;
            Assert.Equal(-36, user.getIntPropertyByName("NoSuchProperty", out value, out available));
            Assert.Equal(-36, user.setStringPropertyByName("NoSuchProperty", "x"));
            Assert.Equal(-37, user.getIntPropertyByName(CSUserData.USER_NAME, out value, out available));
            Assert.Equal(-37, user.setIntPropertyByName(CSUserData.USER_NAME, 3));
            Assert.Equal(-37, user.setPropertyByName(CSUserData.USER_NAME, new CSPropertyDateTime(DateTime.Now)));

            Assert.Equal(0, user.setStringPropertyByName(CSUserData.USER_NAME, ""));
            Assert.Equal(0, user.getStringPropertyByName(CSUserData.USER_NAME, out text, out available));
            Assert.Equal(" ", text);
            Assert.Equal(CSProperty.LEVEL_MAXI, available);
        }

        /// <summary>
        /// In binary, 13 is 1101 and 42 is 101010, so each field has both set and clear bits. The
        /// test checks one flag of each kind per field, then checks that both numbers and the login
        /// name come back whole after converting back.
        /// </summary>
        [Fact]
        public void UserProfileRoundTrip_KeepsBothNotificationBitFields()
        {
            var factory = new OxoServiceFactory(OxoServiceVersion.VERSION_2);
            var user = new CSUserData();
            user.setStringPropertyByName(CSUserData.USER_LOGIN_NAME, "jdoe");
            user.setIntPropertyByName(CSUserData.USER_VMAIL_NOTIF_OPT, 13);
            user.setIntPropertyByName(CSUserData.USER_INCOMING_CALL_NOTIF_OPT, 42);

            var profile = factory.CreateOXOuserProfile();
            Assert.Equal(0, CSTypeMapping.ConvertUserData_OxoProfile(user, profile, factory));
            Assert.True(profile.vmailNotificationOptions.autodelete);
            Assert.False(profile.vmailNotificationOptions.url);
            Assert.True(profile.callNotificationOptions.external);
            Assert.False(profile.callNotificationOptions.notify);

            CSUserData back;
            Assert.Equal(0, CSTypeMapping.ConvertOxoProfile_UserData(profile, out back));
            int value, available;
            string text;
            back.getIntPropertyByName(CSUserData.USER_VMAIL_NOTIF_OPT, out value, out available);
            Assert.Equal(13, value);
            back.getIntPropertyByName(CSUserData.USER_INCOMING_CALL_NOTIF_OPT, out value, out available);
            Assert.Equal(42, value);
            back.getStringPropertyByName(CSUserData.USER_LOGIN_NAME, out text, out available);
            Assert.Equal("jdoe", text);
        }
    }
}
