/*
 * Gives a read-only view of a time query result: the system time, its offset text, and a Status.
 * How the time is read depends on the version held by the base class.
 */
using System;
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{

	public class OXOTimeResult
		:OxoFieldAccessor
	{
		private const string OXO_DIFF_TIME = "OXODiffTime";
	
		private const string OXO_TIME = "OXOTime";
	
		private const string STATUS = "status";


		public OXOTimeResult(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public string OXODiffTime
		{
			get{
				// Removes the letters PT and S from the duration text, so PT45S becomes 45.
				// Replace removes every occurrence, not only the prefix and suffix, so PT1M5S
				// becomes 1M5.
				return ((string)m_inner.GetType().GetProperty(OXO_DIFF_TIME).GetValue(m_inner, null)).Replace("PT","").Replace("S","");
			}
		}

		public string OXOTime
		{
			get
			{
				string result = string.Empty;
				// Version 1 already delivers the time as text. Later versions deliver a DateTime,
				// which is converted to local time on runtime major version 2 or above and then
				// formatted with the sortable s pattern, yyyy-MM-ddTHH:mm:ss.
				if(version == OxoServiceVersion.VERSION_1)
				{
					result = (string)m_inner.GetType().GetProperty(OXO_TIME).GetValue(m_inner, null);
				}
				else
				{
					DateTime dtTime = (DateTime)m_inner.GetType().GetProperty(OXO_TIME).GetValue(m_inner, null);
					if(System.Environment.Version.Major >= 2)
					{
						dtTime = dtTime.ToLocalTime();
					}
					result = dtTime.ToString("s");
				}
				return result;
			}
		}
	
		public Status status
		{
			get{
				m_inner.GetType().GetProperty(STATUS).
					GetValue(m_inner, null).ToString();
				   // Wrapped as Status, unlike the other results, which use RallarexStatus.
				   return new Status(m_inner.GetType().GetProperty(STATUS).GetValue(m_inner, null));
			}
		}
	}
}
