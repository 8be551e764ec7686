/*
 * Wraps a service result object, created through the factory or received as-is, and exposes its
 * status and its network global properties as typed wrappers. Getters read the inner property by
 * name and wrap it. Setters unwrap the given wrapper's m_inner and store that.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class GetNetworkGlobalPropertiesResult
		:OxoFieldAccessor
	{
		private const string STATUS = "status";
	
		private const string NETWORK_GLOBAL_PROPERTIES = "networkGlobalProperties";
	
		public GetNetworkGlobalPropertiesResult(OxoServiceFactory factory)
			:base(factory.version)
		{
            // The factory builds the inner object from the simple name of the generated class, so
            // this wrapper and the generated type share a name.
            string className = typeof(CSBase.OxoService.GetNetworkGlobalPropertiesResult).Name;
            m_inner = factory.CreateInstance(className);
		}
	
		public GetNetworkGlobalPropertiesResult(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}
	
	
		public RallarexStatus status
		{
			get{
				return new RallarexStatus(m_inner.GetType().
					GetProperty(STATUS).
					GetValue(m_inner, null));
			}
			set{
				m_inner.GetType().GetProperty(STATUS).SetValue(m_inner, value.m_inner, null);
			}
		}

		public NetworkGlobalProperties networkGlobalProperties
		{
			get{
				// A new wrapper is made on every get, carrying this result's version.
				return new NetworkGlobalProperties(m_inner.GetType().
					GetProperty(NETWORK_GLOBAL_PROPERTIES).
					GetValue(m_inner, null), version);
			}
			set{
                m_inner.GetType().GetProperty(NETWORK_GLOBAL_PROPERTIES).SetValue(m_inner, value.m_inner, null);
			}
		}
	}
}
