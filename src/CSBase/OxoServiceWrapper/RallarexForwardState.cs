/*
 * Wraps a call forwarding state: duration, target name and number, and the forward, target and
 * overflow types. The names and the target number are read-only here. The three type properties
 * map by member name between wrapper enums and generated enums. Getters parse the inner value's
 * name into the wrapper enum. Setters parse the wrapper value's name into the inner property's own
 * enum type.
 */
using System;
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class RallarexForwardState
		:OxoFieldAccessor
	{
		public const string DURATION = "duration";

		public const string NAME = "name";
	
		public const string FIRST_NAME = "firstName";
	
		public const string TARGET_NUMBER = "targetNumber";
	
		public const string TARGET_TYPE = "targetType";
	
		public const string TYPE = "type";
	
		private const string OVERFLOW_TYPE = "overflowType";

		public RallarexForwardState(OxoServiceFactory factory)
			:base(factory.version)
		{
            string className = typeof(CSBase.OxoService.RallarexForwardState).Name;
            m_inner = factory.CreateInstance(className);
		}

		public RallarexForwardState(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		/// <summary>
		/// Stored as a 32-bit value. The setter narrows with Convert.ToInt32, which throws
		/// OverflowException outside -2147483648 to 2147483647. The getter reads through
		/// Convert.ToUInt32, which throws on a negative stored value. For example, setting 60
		/// stores 60 and reads back 60L.
		/// </summary>
		public long duration
		{
			get{
                return Convert.ToUInt32(m_inner.GetType().GetProperty(DURATION).GetValue(m_inner, null));
			}
			set{				
				m_inner.GetType().GetProperty(DURATION).SetValue(m_inner, Convert.ToInt32(value), null);
			}
		}
	
		public string name
		{
			get{
                // Plain cast with no conversion, so a null inner name comes back as null.
                return (string)m_inner.GetType().GetProperty(NAME).GetValue(m_inner, null);
			}
		}
	
		public string firstName
		{
			get{
                return (string)m_inner.GetType().GetProperty(FIRST_NAME).GetValue(m_inner, null);
			}
		}
	
		public string targetNumber
		{
			get{
                return (string)m_inner.GetType().GetProperty(TARGET_NUMBER).GetValue(m_inner, null);
			}
		}
	
		public RallarexForwardTargetType targetType
		{
			get{
                // Parsing by name requires every member name the service sends to exist in
                // RallarexForwardTargetType. Otherwise Enum.Parse throws ArgumentException.
                return (RallarexForwardTargetType )Enum.Parse(typeof(RallarexForwardTargetType), m_inner.GetType().GetProperty(TARGET_TYPE).GetValue(m_inner, null).ToString());
			}
			set{
                // Reading the enum type from PropertyType keeps the setter independent of the
                // generated enum. A wrapper member with no matching name makes Enum.Parse throw
                // ArgumentException.
                Type type = m_inner.GetType().GetProperty(TARGET_TYPE).PropertyType;
                m_inner.GetType().GetProperty(TARGET_TYPE).SetValue(m_inner, Enum.Parse(type, value.ToString()), null);
			}
		}
	
		public RallarexForwardType type
		{
			get{
                // The member names of RallarexForwardType must match the generated enum, or Enum.Parse
                // throws.
                return (RallarexForwardType)Enum.Parse(typeof(RallarexForwardType), m_inner.GetType().GetProperty(TYPE).GetValue(m_inner, null).ToString());
			}
			set{
                Type type = m_inner.GetType().GetProperty(TYPE).PropertyType;
                m_inner.GetType().GetProperty(TYPE).SetValue(m_inner, Enum.Parse(type, value.ToString()), null);
			}
		}

		public RallarexOverflowType overflowType
		{
			get{
                // The member names of RallarexOverflowType must match the generated enum, or Enum.Parse
                // throws.
                return (RallarexOverflowType )Enum.Parse(typeof(RallarexOverflowType), m_inner.GetType().GetProperty(OVERFLOW_TYPE).GetValue(m_inner, null).ToString());
			}
			set{
                // Same name-based mapping as the other two enum setters, so the wrapper and inner
                // overflow enums must share member names.
                Type type = m_inner.GetType().GetProperty(OVERFLOW_TYPE).PropertyType;
                m_inner.GetType().GetProperty(OVERFLOW_TYPE).SetValue(m_inner, Enum.Parse(type, value.ToString()), null);
			}
		}
	}
}
