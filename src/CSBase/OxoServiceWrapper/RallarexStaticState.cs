/*
 * Wraps a static state object: the associate, camp-on, do-not-disturb and locked values, all
 * read-only, plus a forward state that can be read and replaced. The forward state is rewrapped on
 * each read with this instance's version. Setting it stores the wrapper's inner object.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class RallarexStaticState
		:OxoFieldAccessor
	{
		
		public const string ASSOCIATE = "associate";

		public const string CAMP_ON_ACTIVATED = "campOnActivated";
	
		public const string DO_NOT_DISTURB_ACTIVATED = "doNotDisturbActivated";
	
		private const string FORWARD_STATE = "forwardState";
	
		public const string LOCKED = "locked";


		public RallarexStaticState(OxoServiceFactory factory)
			:base(factory.version)
		{
            string className = typeof(CSBase.OxoService.RallarexStaticState).Name;
            m_inner = factory.CreateInstance(className);
		}

		public RallarexStaticState(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public string associate
		{
			get{
				return (string)m_inner.GetType().GetProperty(ASSOCIATE).GetValue(m_inner, null);
			}
		}
	
		public bool campOnActivated
		{
			get{
				// The unboxing requires the inner property to be bool, as for the other flags
				// here.
				return (bool)m_inner.GetType().GetProperty(CAMP_ON_ACTIVATED).GetValue(m_inner, null);
			}
		}
	
		public bool doNotDisturbActivated
		{
			get{
				return (bool)m_inner.GetType().GetProperty(DO_NOT_DISTURB_ACTIVATED).GetValue(m_inner, null);
			}
		}
	
		public RallarexForwardState forwardState
		{
			get{
				// Each read gives a new RallarexForwardState around the inner value, carrying this
				// instance's version.
				return new RallarexForwardState(m_inner.GetType().GetProperty(FORWARD_STATE).GetValue(m_inner, null), version);
			}
			set{
				// Passing null throws at value.m_inner before the inner property is touched.
				m_inner.GetType().GetProperty(FORWARD_STATE).SetValue(m_inner,value.m_inner, null);
			}
		}
	
		public bool locked
		{
			get{
				return (bool)m_inner.GetType().GetProperty(LOCKED).GetValue(m_inner, null);
			}
		}
	}
}
