/*
 * Checks CSBase rules that need no server: how an API version string picks a service version, how
 * the error table gives texts and takes additions, how client exceptions become error codes, and
 * which generated type the factory creates for each version.
 */
using System;
using System.Net;
using System.Xml;
using CSBase;
using CSBase.OxoServiceWrapper;
using Xunit;

namespace AdminCS.Tests
{
    public class CSBaseRulesTests
    {
        [Fact]
        public void FromAPIVersion_TakesTheMajorNumber()
        {
            // Only the number before the first dot counts, so "1.12.3" and "1.2.3.4.5" both give
            // VERSION_1 whatever follows.
            Assert.Equal(OxoServiceVersion.VERSION_1, OxoServiceVersion.FromAPIVersion("1.12.3"));
            Assert.Equal(OxoServiceVersion.VERSION_2, OxoServiceVersion.FromAPIVersion("2.0"));
            Assert.Equal(OxoServiceVersion.VERSION_1, OxoServiceVersion.FromAPIVersion("1.2.3.4.5"));
            // Both an empty string and null give VERSION_2.
            Assert.Equal(OxoServiceVersion.VERSION_2, OxoServiceVersion.FromAPIVersion(""));
            Assert.Equal(OxoServiceVersion.VERSION_2, OxoServiceVersion.FromAPIVersion(null));
            // "v2" is not a number, so the major part fails to parse and the FormatException
            // reaches the caller.
            Assert.Throws<FormatException>(() => OxoServiceVersion.FromAPIVersion("v2.0"));
        }

        [Fact]
        public void ErrorTable_KeepsItsTextsAndNamesUnknownCodes()
        {
            Assert.Equal("ERROR - ThePropertyNameNotExist", CSBase.RallarexError.GetMessageFromError(CSBase.RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST));
            Assert.Equal("ERROR - BadSessionId", CSBase.RallarexError.GetMessageFromError(55));
            // A code missing from the table gets a built text with the code in brackets, here
            // -106.
            Assert.Equal("Unknown ERROR (-106)", CSBase.RallarexError.GetMessageFromError(CSBase.RallarexError.REJ_CS_REMOTE_NODE_CONNECTION_FAILED));

            // Adding a text for a code the table already has leaves the old text in place: code 8
            // still reads "ERROR - BadPassword" below.
            CSBase.RallarexError.AddMessageWithError(8, "ERROR - replaced");
            // The text "error - " is not stored, so -9101 stays unknown, while the "ERROR - " text
            // for -9102 is kept.
            CSBase.RallarexError.AddMessageWithError(-9101, "error - ");
            CSBase.RallarexError.AddMessageWithError(-9102, "ERROR - FromServer");
            Assert.Equal("ERROR - BadPassword", CSBase.RallarexError.GetMessageFromError(8));
            Assert.Equal("Unknown ERROR (-9101)", CSBase.RallarexError.GetMessageFromError(-9101));
            Assert.Equal("ERROR - FromServer", CSBase.RallarexError.GetMessageFromError(-9102));
        }

        [Fact]
        public void ManageException_MapsClientFailuresToTheirCodes()
        {
            Assert.Equal(-101, CSBase.RallarexError.ManageException(new WebException("t", WebExceptionStatus.Timeout)));
            Assert.Equal(-103, CSBase.RallarexError.ManageException(new WebException("c", WebExceptionStatus.ConnectFailure)));
            // The XmlException is wrapped in a TargetInvocationException, so the mapping looks at
            // the inner exception to give -104.
            Assert.Equal(-104, CSBase.RallarexError.ManageException(new System.Reflection.TargetInvocationException(new XmlException("x"))));
            // Any other exception type gives -38.
            Assert.Equal(-38, CSBase.RallarexError.ManageException(new InvalidOperationException()));
        }

        [Fact]
        public void Factory_CreatesTheGeneratedTypeOfItsVersion()
        {
            // The wrapper keeps what the factory made in m_inner: VERSION_1 gives the
            // OxoServiceOXO400 type and VERSION_2 the OxoService type.
            var v1 = new OXOGlobalProperties(new OxoServiceFactory(OxoServiceVersion.VERSION_1));
            var v2 = new OXOGlobalProperties(new OxoServiceFactory(OxoServiceVersion.VERSION_2));
            Assert.Equal(typeof(CSBase.OxoServiceOXO400.OXOGlobalProperties), v1.m_inner.GetType());
            Assert.Equal(typeof(CSBase.OxoService.OXOGlobalProperties), v2.m_inner.GetType());
        }
    }
}
