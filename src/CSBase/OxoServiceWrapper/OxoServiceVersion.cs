/*
 * Turns an XMLAPI version string into one of two shared OxoServiceVersion instances, built on
 * ServiceVersion with the ordinals 0 and 1. FromAPIVersion starts from VERSION_2, splits the
 * string on dots, reads the leading number as the major version and swaps in the instance for
 * major 1 or 2.
 */
using CSBase.Service;

namespace CSBase.OxoServiceWrapper {

    /// <summary>
    /// Definition of all available OmniPCX Office/OXE Version of the XMLAPI
    /// </summary>
    public class OxoServiceVersion : ServiceVersion {

        public static OxoServiceVersion VERSION_1 = new OxoServiceVersion(0);

        public static OxoServiceVersion VERSION_2 = new OxoServiceVersion(1);

        /// <summary>
        /// The constructor is private, so VERSION_1 and VERSION_2 are the only instances, and
        /// callers reach them through the fields or FromAPIVersion.
        /// </summary>
        private OxoServiceVersion(int version) : base(version)
        {
        }
        /// <summary>
        /// FromAPIVersion returns the OxoServiceVersion matching the major number of the given API version string.
        /// </summary>
        /// <param name="apiVersion">String        </param>
        /// <returns>OxoServiceVersion        </returns>
        public static OxoServiceVersion FromAPIVersion(string apiVersion)
        {
            OxoServiceVersion version = VERSION_2;
            // Null or empty input skips parsing and returns VERSION_2.
            if (apiVersion != null && apiVersion.Length > 0)
            {
                string[] ver = apiVersion.Split('.');
                int major = 0;
                switch (ver.Length)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        // Convert.ToInt32 throws FormatException when the first part is not a
                        // number, e.g. "v2.0".
                        major = System.Convert.ToInt32(ver[0]);
                        break;
                    case 0:
                        RallarexTrace.Trace("Version string with 0 elements!"); break;
                    default:
                        RallarexTrace.Trace("Version string with more than 4 elements.\nOnly first 4 element will be significant.");
                        major = System.Convert.ToInt32(ver[0]);
                        break;
                }
                // For example, "1.5.2" splits into three parts with major 1 and gives VERSION_1,
                // while "2.0" gives VERSION_2.
                switch (major)
                {
                    case 1: version = VERSION_1; break;
                    case 2: version = VERSION_2; break;
                    default:
                        RallarexTrace.Trace("Unknown API version, assuming version 1");
                        break;
                }
            }
            return version;
        }
    }
}
