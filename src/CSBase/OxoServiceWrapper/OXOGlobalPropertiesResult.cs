/*
 * Wraps the result of a global properties call, pairing a RallarexStatus with an
 * OXOGlobalProperties. Setters unwrap the given wrappers and store their inner objects.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class OXOGlobalPropertiesResult
		:OxoFieldAccessor
	{
		private const string OXO_GLOBAL_PROPERTIES = "oxoGlobalProperties";
	
		private const string STATUS = "status";

		public OXOGlobalPropertiesResult(OxoServiceFactory factory)
			:base(factory.version)
		{
            string className = typeof(CSBase.OxoService.OXOGlobalPropertiesResult).Name;
            m_inner = factory.CreateInstance(className);
		}

		public OXOGlobalPropertiesResult(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public OXOGlobalProperties oxoGlobalProperties
		{
			get{
                // A new wrapper is built on every get around the value read from the inner
                // property, carrying this result's version.
                return new OXOGlobalProperties(m_inner.GetType().
                    GetProperty(OXO_GLOBAL_PROPERTIES).
                    GetValue(m_inner, null), version);
			}
			set{
				m_inner.GetType().GetProperty(OXO_GLOBAL_PROPERTIES).SetValue(m_inner, value.m_inner, null);
			}
		}
	
		public RallarexStatus status
		{
			get{
				m_inner.GetType().GetProperty(STATUS).
					GetValue(m_inner, null).ToString();
				   // The status wrapper takes only the inner object, with no version.
				   return new RallarexStatus(m_inner.GetType().GetProperty(STATUS).GetValue(m_inner, null));
			}
			set{
				m_inner.GetType().GetProperty(STATUS).SetValue(m_inner, value.m_inner,null);
			}
		}
	}
}
