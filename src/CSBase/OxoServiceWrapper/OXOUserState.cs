/*
 * Wraps a user's state object, naming its inner properties as constants and giving typed access to
 * the nested static state and nomadic state. Both getters check that the property exists and throw
 * FieldNotPresentException when the inner type lacks it. Both setters store the wrapper's m_inner.
 * The nested wrappers are built with this instance's version.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class OXOUserState
		:OxoFieldAccessor
	{
		public const string NAME = "name";
	
		public const string NAME2 = "name2";
	
		public const string FIRST_NAME = "firstName";
	
		public const string FIRST_NAME2 = "firstName2";
	
		public const string LOGIN_NAME = "loginName";
	
		public const string MAIN_NUMBER = "mainNumber";
	
		public const string PWD_STATUS = "pwdStatus";
	
		public const string PIMPHONY_STATE = "pimphony_state";
	
		public const string PIMPHONY_RUNNING_PROFILE = "pimphony_runningProfil";
	
		public const string ONLINE_UPDATE_TO_BE_UPDATED = "onlineUpdate_toBeUpdated";
	
		public const string PIMPHONY_INSTALLED_VERSION = "pimphony_installedVersion";
	
		public const string PIMPHONY_CURRENT_VERSION = "pimphony_currentVersion";
	
		public const string SET_LANGUAGE = "setLanguage";
	
		public const string BARRING = "barring";
	
		public const string EXTENSION1 = "extension1";
	
		public const string EXTENSION2 = "extension2";
	
		public const string EXTENSION3 = "extension3";
	
		/// <summary>
		/// These two are private because they are reached only through the typed properties below.
		/// </summary>
		private const string STATIC_STATE = "staticState";
	
		private const string NOMADIC_STATE = "nomadicState";

		public OXOUserState(OxoServiceFactory factory)
			:base(factory.version)
		{
			string className = typeof(CSBase.OxoService.OXOUserState).Name;
			m_inner = factory.CreateInstance(className);
		}

		public OXOUserState(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public RallarexStaticState staticState
		{
			get{

				// The PropertyInfo is fetched once and checked, so a missing field gives
				// FieldNotPresentException rather than a NullReferenceException from GetValue.
				PropertyInfo prop = m_inner.GetType().GetProperty(STATIC_STATE);
                if (prop == null)

                    throw new FieldNotPresentException();
                    

                return new RallarexStaticState(prop.GetValue(m_inner, null), version);
			}
			set{
				// This setter has no presence check, so a missing property ends in
				// NullReferenceException, and so does a null value.
				m_inner.GetType().GetProperty(STATIC_STATE).SetValue(m_inner, value.m_inner, null);
			}
		}

		public NomadicState nomadicState
		{
			get{
                PropertyInfo prop = m_inner.GetType().GetProperty(NOMADIC_STATE);

                if (prop == null)
                    throw new FieldNotPresentException();

                return new NomadicState(prop.GetValue(m_inner, null), version);
			}
			set{
				m_inner.GetType().GetProperty(NOMADIC_STATE).SetValue(m_inner, value.m_inner, null);
			}
		}
	}
}
