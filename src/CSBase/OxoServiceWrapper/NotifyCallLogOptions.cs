/*
 * Exposes six boolean call-log notification flags of an inner generated object, using reflection
 * on each property name. Unlike the OxoFieldAccessor wrappers it carries no version. Its m_inner
 * is public, and OXOuserProfile writes it straight into the profile.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class NotifyCallLogOptions
	{
		private const string EXTERNAL = "external";
		private const string INCOMING = "incoming";
		private const string INTERNAL = "internal";
		private const string NOTIFY = "notify";
		private const string OUTGOING = "outgoing";
		private const string UNANSWERED = "unanswered";
        /// <summary>
        /// The generated object. Owners hand it unwrapped to reflection setters, so it must be an
        /// instance of the type whose property names match the constants.
        /// </summary>
        public object m_inner;

		public NotifyCallLogOptions(OxoServiceFactory factory)
		{
            string className = typeof(CSBase.OxoService.NotifyCallLogOptions).Name;
            m_inner = factory.CreateInstance(className);
		}
	
		public NotifyCallLogOptions(object inner)
		{
			m_inner = inner;
		}
	
		public bool external
		{
			get{
				// The unboxing cast requires the inner property to be of type bool; any other type
				// throws InvalidCastException.
				return (bool)m_inner.GetType().GetProperty(EXTERNAL).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(EXTERNAL).SetValue(m_inner, value, null);
			}
		}
	
		public bool incoming
		{
			get{
				return (bool)m_inner.GetType().GetProperty(INCOMING).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(INCOMING).SetValue(m_inner, value, null);
			}
		}
	
		/// <summary>
		/// The @ prefix lets the C# keyword internal serve as the property name, while the
		/// reflection lookup still uses the plain string internal.
		/// </summary>
		public bool @internal
		{
			get{
				return (bool)m_inner.GetType().GetProperty(INTERNAL).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(INTERNAL).SetValue(m_inner, value, null);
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
	
		public bool outgoing
		{
			get{
				return (bool)m_inner.GetType().GetProperty(OUTGOING).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(OUTGOING).SetValue(m_inner, value, null);
			}
		}
	
		public bool unanswered
		{
			get{
				return (bool)m_inner.GetType().GetProperty(UNANSWERED).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(UNANSWERED).SetValue(m_inner, value, null);
			}
		}
	}
}
