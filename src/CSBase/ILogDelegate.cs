/*
 * COM-visible callback contract, under a fixed interface GUID, that receives leveled trace
 * messages and verbosity changes.
 */
using System;
using System.Runtime.InteropServices;

namespace CSBase {
    [Guid("464D2E52-965B-447c-939B-1C2F9557BBD8")]
	[ComVisible(true)]
    public interface ILogDelegate {
        void AddTrace(int level, string message);
        void SetVerbosity(RallarexTrace.Verbosity verbosity);
    }
}
