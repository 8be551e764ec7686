/*
 * Tests RallarexTrace's process-wide instance. In a file, the level and the verbosity decide which
 * lines are written. A delegate given before the file takes every line, and the file is never
 * made. The constructor clears m_Instance so InitialiseLog starts fresh, and Dispose puts back the
 * saved instance and deletes this test's temporary log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CSBase;
using Xunit;

namespace AdminCS.Tests
{
    /// <summary>
    /// Each test starts the process-wide trace anew and puts the one it found back after.
    /// </summary>
    public class TraceTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the instance is saved before
        /// it is cleared.
        /// </summary>
        readonly RallarexTrace m_saved = RallarexTrace.m_Instance;
        readonly string m_file = Path.Combine(Path.GetTempPath(), "trace-" + Guid.NewGuid().ToString("N") + ".log");

        public TraceTests()
        {
            RallarexTrace.m_Instance = null;
        }

        public void Dispose()
        {
            RallarexTrace.m_Instance = m_saved;
            File.Delete(m_file);
        }

        class Log : ILogDelegate
        {
            public readonly List<string> Lines = new List<string>();
            public RallarexTrace.Verbosity Verbosity = RallarexTrace.Verbosity.Verbose;
            /// <summary>
            /// Records each line as "level message", so the asserts can check the level and the
            /// text together.
            /// </summary>
            public void AddTrace(int level, string message) { Lines.Add(level + " " + message); }
            public void SetVerbosity(RallarexTrace.Verbosity verbosity) { Verbosity = verbosity; }
        }

        [Fact]
        public void File_LevelAndVerbosityDecideWhatIsWritten()
        {
            RallarexTrace.InitialiseLog(m_file);
            // A line with no level is written at first. After SetLevel(LEVEL_ERROR) it is no
            // longer written, but a LEVEL_ERROR line still is.
            RallarexTrace.Trace("debug line one");
            RallarexTrace.SetLevel(RallarexTrace.LEVEL_ERROR);
            RallarexTrace.Trace("debug line two");
            RallarexTrace.Trace(RallarexTrace.LEVEL_ERROR, "error line");
            RallarexTrace.SetVerbosity(RallarexTrace.Verbosity.Silent);
            // Silent verbosity drops even a LEVEL_CRITICAL_ERROR line.
            RallarexTrace.Trace(RallarexTrace.LEVEL_CRITICAL_ERROR, "silenced line");

            string text = File.ReadAllText(m_file);
            Assert.Contains("debug line one", text);
            Assert.DoesNotContain("debug line two", text);
            Assert.Contains("error line", text);
            Assert.DoesNotContain("silenced line", text);
        }

        [Fact]
        public void Delegate_GivenFirstTakesEveryLineInsteadOfTheFile()
        {
            var log = new Log();
            RallarexTrace.InitialiseLog(log);
            // The delegate was given first, so this file call does not change where lines go and
            // the file is never created.
            RallarexTrace.InitialiseLog(m_file);
            RallarexTrace.Trace(RallarexTrace.LEVEL_INFO, "to the delegate");
            RallarexTrace.SetVerbosity(RallarexTrace.Verbosity.Silent);
            RallarexTrace.Trace("dropped");

            // SetVerbosity sends its own level 1 line to the delegate before silencing, and
            // LEVEL_INFO shows as 1; "dropped" never arrives.
            Assert.Equal(new[] { "1 to the delegate", "1 Setting trace verbosity to Silent" }, log.Lines);
            Assert.Equal(RallarexTrace.Verbosity.Silent, log.Verbosity);
            Assert.False(File.Exists(m_file));
        }
    }
}
