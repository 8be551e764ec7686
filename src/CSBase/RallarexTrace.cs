/*
 * Writes timestamped log lines to a file and the console, or forwards them to an ILogDelegate,
 * through one lazily created static instance. Every static entry point except OutputFileName
 * creates a default instance if none exists; it logs to CentralServices.log in the user's Personal
 * folder. So InitialiseLog must run before any Trace, level or verbosity call, or it has no
 * effect. Messages pass only while verbosity is Verbose, and on the file path they are also
 * filtered by the minimum level.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Configuration;
using System.IO;

namespace CSBase
{
	[ComVisible(true),
    	Guid("26EAD739-6A11-4727-B49E-C143A783156D"),
    	ClassInterface(ClassInterfaceType.AutoDual)
	]
	public class RallarexTrace
	{
		public const int LEVEL_DEBUG = 0;
		public const int LEVEL_INFO = 1;
		public const int LEVEL_WARNING = 2;
		public const int LEVEL_ERROR = 3;
		public const int LEVEL_CRITICAL_ERROR = 4;

		private String m_strFileName;
		private int m_iLevel;
		private bool m_bWriteInConsole;
		private bool m_bWriteInFile;

		/// <summary>
		/// Public and settable, so outside code can replace or clear the instance that the static
		/// methods use.
		/// </summary>
		public static RallarexTrace m_Instance;
		private static Assembly m_callingAssembly;

		[ComVisible(true)]
		[Guid("7842652A-00DA-416a-A4EB-07F15994E9A0")]
		public enum Verbosity
		{
			Silent = 0,
			Verbose = 1
		};
		
		/// <summary>
		/// Levels under the names the administration classes pass to Trace(int, string).
		/// </summary>
		public static class TraceError
		{
			public const int TRACE_DEBUG = LEVEL_DEBUG;
			public const int TRACE_ERROR = LEVEL_ERROR;
		}

		private Verbosity m_verbosity;

		private ILogDelegate m_logDelegate;
		
		
		// -Constructors(s) --------------------------------------------
		private RallarexTrace()
		{
			Initialise(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "CentralServices.log"));
		}

		private RallarexTrace(string strFileName)
		{
			Initialise(strFileName);
		}

		/// <summary>
		/// No file name is set and no header is written on this path. While verbosity is Verbose,
		/// traceLog hands every message to the delegate, so the level and the console and file
		/// flags set here are not consulted.
		/// </summary>
		private RallarexTrace(ILogDelegate logDelegate)
		{
			m_strFileName = null;
			m_bWriteInConsole = true;
			m_bWriteInFile = true;
			m_iLevel = LEVEL_DEBUG;
			m_verbosity = RallarexTrace.Verbosity.Verbose;
			m_logDelegate = logDelegate;
		}

		private void Initialise(string strFileName)
		{
			m_strFileName = strFileName;
			m_bWriteInConsole = true;
			m_bWriteInFile = true;
			m_iLevel = LEVEL_DEBUG;
			m_verbosity = RallarexTrace.Verbosity.Verbose;

			try 
			{
				// The previous log is deleted, so each new instance starts an empty file. The
				// header holds name, version and code base of the assembly that called
				// InitialiseLog, if any, and of this one. Any I/O failure is ignored.
				File.Delete(m_strFileName);

				StreamWriter headerWriter = File.CreateText(m_strFileName);

				// loop through all relevant assemblies
				Assembly[] assemblies = new Assembly[] { RallarexTrace.m_callingAssembly, Assembly.GetExecutingAssembly() };
				foreach (Assembly asm in assemblies)
				{
					if (asm != null)
					{
						// start log
						headerWriter.WriteLine("------------------------------------------------------------------------");
						headerWriter.WriteLine("Name      : " + asm.GetName().Name);
						headerWriter.WriteLine("Version   : " + asm.GetName().Version);
						headerWriter.WriteLine("Code Base : " + asm.GetName().CodeBase);
					}
				}

				// end log
				headerWriter.WriteLine("------------------------------------------------------------------------");
				headerWriter.Close();	
			}
			catch(Exception)
			{
			}
		}

		[ComVisible(true)]
		public static void InitialiseLog(string strFileName)
		{
			if (m_Instance == null)
			{
				// Recorded before construction because Initialise reads it to write the header.
				m_callingAssembly = Assembly.GetCallingAssembly();
				m_Instance = new RallarexTrace(strFileName);
			}
		}

		[ComVisible(true)]
		public static void InitialiseLog(ILogDelegate logDelegate)
		{
			if (m_Instance == null)
			{
				m_callingAssembly = Assembly.GetCallingAssembly();
				m_Instance = new RallarexTrace(logDelegate);
			}
		}

		[ComVisible(true)]
		public static void Trace(int level, string message)
		{
			try
			{
				if (m_Instance == null)
				{
					m_Instance = new RallarexTrace();
				}
				m_Instance.traceLog(level, message);		
			}
			catch{}
		}

		[ComVisible(true)]
		public static int GetLevel()
		{
			if (m_Instance == null)
			{
				m_Instance = new RallarexTrace();
			}
			return m_Instance.m_iLevel ;
		}

		[ComVisible(true)]
		public static void SetLevel(int level)
		{
			if (m_Instance == null)
			{
				m_Instance = new RallarexTrace();
			}
			m_Instance.m_iLevel = level;
		}

		[ComVisible(true)]
		public static void Trace(string message)
		{
			try
			{
				if (m_Instance == null)
				{
					m_Instance = new RallarexTrace();
				}
				m_Instance.traceLog(LEVEL_DEBUG, message);		
			}
			catch{}
		}

		[ComVisible(false)]
		public static void SetVerbosity(Verbosity verbosity)
		{
			if (m_Instance == null)
			{
				m_Instance = new RallarexTrace();
			}
			m_Instance.SetVerbosityImpl(verbosity);
		}

		[ComVisible(false)]
		private void SetVerbosityImpl(Verbosity verbosity)
		{
			bool change = (m_verbosity != verbosity);

			// The Silent notice is written before the switch, because traceLog drops everything
			// once verbosity is Silent.
			if(change && verbosity == RallarexTrace.Verbosity.Silent)
			{
				traceLog(RallarexTrace.LEVEL_INFO, "Setting trace verbosity to Silent");
			}

			m_verbosity = verbosity;

			if(m_logDelegate != null)
			{
				m_logDelegate.SetVerbosity(m_verbosity);
				
				// Logged only when a delegate is set. After a switch to Silent this call is
				// dropped, so in effect only a switch to Verbose is announced.
				if(change)
				{
					traceLog(RallarexTrace.LEVEL_INFO, "Setting trace verbosity to Verbose");
				}

			}
		}

		private void traceLog(int level, string message)
		{
			try
			{
				if(m_verbosity == RallarexTrace.Verbosity.Verbose)
				{
					if(m_logDelegate != null)
					{
						m_logDelegate.AddTrace(level, message);
					}
					else
					{
						string stampedMessage;
						DateTime dateTime = DateTime.Now;
		
						// For example, a message logged 5 ms past the second gets ":005" after the
						// date-time text, before the closing bracket.
						stampedMessage = "[" + dateTime.ToString() + ":" + dateTime.Millisecond.ToString("000") + "]" + message;
		
						// m_iLevel defaults to LEVEL_DEBUG (0), so every message passes. After
						// SetLevel(3), only LEVEL_ERROR and LEVEL_CRITICAL_ERROR lines are
						// written.
						if (level >= m_iLevel)
						{
							if (m_bWriteInConsole)
							{
								Console.WriteLine(stampedMessage);
							}
							if (m_bWriteInFile)
							{
								StreamWriter stream;
								// The file is opened and closed for each message, so it is not
								// held open between traces.
								stream =  File.AppendText(m_strFileName);
								if (stream != null)
								{
									try
									{
										stream.WriteLine(stampedMessage);
									}
									finally
									{
										stream.Close();
									}
								}
							}
						}
					}
				}
			}
			catch(Exception)
			{			
			}
		}

		public static string OutputFileName
		{
			get
			{
                // This does not create the instance, so reading or setting it before any other
                // call throws NullReferenceException.
                return m_Instance.m_strFileName;
            }
            set
            {
                m_Instance.m_strFileName = value;
            }
		}
	}

	/// <summary>
	/// Levels under the names the administration mapper passes to RallarexTrace.Trace(int, string).
	/// </summary>
	public static class TraceLevel
	{
		public const int Info = RallarexTrace.LEVEL_INFO;
		public const int Error = RallarexTrace.LEVEL_ERROR;
		public const int Fatal = RallarexTrace.LEVEL_CRITICAL_ERROR;
	}
}
