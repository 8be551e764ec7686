/*
 * Builds the request object for a global properties call by setting the session id and the
 * properties on an inner instance made by the factory. Both members are write-only. The properties
 * setter stores the wrapper's m_inner, not the wrapper.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class OXOGlobalPropertiesInvoke
	{
		private const string OXO_GLOBAL_PROPERTIES = "oxoGlobalProperties";
	
		private const string SESSION_ID = "sessionId";
	
        public object m_inner;

		public OXOGlobalPropertiesInvoke(OxoServiceFactory factory)
		{
            string className = typeof(CSBase.OxoService.OXOGlobalPropertiesInvoke).Name;
            m_inner = factory.CreateInstance(className);
		}

		public OXOGlobalProperties oxoGlobalProperties
		{
			set{
				m_inner.GetType().GetProperty(OXO_GLOBAL_PROPERTIES).SetValue(m_inner, value.m_inner, null);
			}
		}

		public string sessionId
		{
			set{
                m_inner.GetType().GetProperty(SESSION_ID).SetValue(m_inner, value, null);
			}
		}
	}
}
