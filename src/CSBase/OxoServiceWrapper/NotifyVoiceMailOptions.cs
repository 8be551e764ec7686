/*
 * Exposes four boolean voicemail notification flags of an inner generated object through
 * reflection by property name. It has no version and a public m_inner, which OXOuserProfile writes
 * into the profile's voicemail options.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class NotifyVoiceMailOptions
	{
		private const string ATTACHMENT = "attachment";
	
		private const string AUTODELETE = "autodelete";
	
		private const string NOTIFY = "notify";
	
		private const string URL = "url";
        /// <summary>
        /// Created by the factory from the class name, or passed in when an existing inner value is
        /// wrapped.
        /// </summary>
        public object m_inner;
	
		public NotifyVoiceMailOptions(OxoServiceFactory factory)
		{
            string className = typeof(CSBase.OxoService.NotifyVoiceMailOptions).Name;
            m_inner = factory.CreateInstance(className);
		}

		public NotifyVoiceMailOptions(object inner)
		{
			m_inner = inner;
		}


		public bool attachment
		{
			get{
				return (bool)m_inner.GetType().GetProperty(ATTACHMENT).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(ATTACHMENT).SetValue(m_inner, value, null);
			}
		}
	
		public bool autodelete
		{
			get{
				return (bool)m_inner.GetType().GetProperty(AUTODELETE).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(AUTODELETE).SetValue(m_inner, value, null);
			}
		}
	
		public bool notify
		{
			get{
				return (bool)m_inner.GetType().GetProperty(NOTIFY).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(NOTIFY).SetValue(m_inner, value, null);
			}
		}
	
		public bool url
		{
			get{
				// Like the other flags this one unboxes to bool, so the cast succeeds only if the
				// inner url property is bool.
				return (bool)m_inner.GetType().GetProperty(URL).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(URL).SetValue(m_inner, value, null);
			}
		}
	}
}
