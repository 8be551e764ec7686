/*
 * Wraps a nomadic-state object, giving typed access to its home number string and its nomadic
 * mode. The mode crosses between the wrapper enum and the generated enum by member name through
 * Enum.Parse, so both enums must share member names.
 */
using System;
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{

	public class NomadicState
		:OxoFieldAccessor
	{
		public const string HOME_NUMBER = "homeNumber";
	
		public const string NOMADIC_MODE = "nomadicMode";

		public NomadicState(OxoServiceFactory factory)
			:base(factory.version)
		{
			string className = typeof(CSBase.OxoService.NomadicState).Name;
			m_inner = factory.CreateInstance(className);
		}

		public NomadicState(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public string homeNumber
		{
			get{
				return (string)m_inner.GetType().GetProperty(HOME_NUMBER).GetValue(m_inner, null);
			}
			set{
				m_inner.GetType().GetProperty(HOME_NUMBER).SetValue(m_inner, value, null);
			}
		}
	
		public NomadicMode nomadicMode
		{
			get{
				// Reads the inner enum, takes its name and parses that into NomadicMode. A name
				// with no match throws ArgumentException.
				return (NomadicMode )Enum.Parse(typeof(NomadicMode), m_inner.GetType().GetProperty(NOMADIC_MODE).GetValue(m_inner, null).ToString());
			}
			set{
                // The target enum type is read from the inner property itself, so this setter
                // never names the generated enum.
                Type fieldType = m_inner.GetType().GetProperty(NOMADIC_MODE).PropertyType;
                m_inner.GetType().GetProperty(NOMADIC_MODE).SetValue(m_inner, Enum.Parse(fieldType, value.ToString()), null);
			}
		}
	}
}
