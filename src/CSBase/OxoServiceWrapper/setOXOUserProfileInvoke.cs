/*
 * Builds the request object for saving a user profile by setting the login name, session id and
 * profile on an inner instance made by the factory. All three members are write-only. The profile
 * setter stores the OXOuserProfile wrapper's m_inner, not the wrapper itself.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class setOXOUserProfileInvoke
	{
   public object m_inner;
		private const string LOGIN_NAME = "loginName";
	
		private const string SESSION_ID = "sessionId";
	
		private const string OXO_USER_PROFILE = "oxoUserProfile";
	

		public setOXOUserProfileInvoke(OxoServiceFactory factory)
		{
            string className = typeof(CSBase.OxoService.setOXOUserProfileInvoke).Name;
            m_inner = factory.CreateInstance(className);
		}


		public string loginName
		{
			set{
                m_inner.GetType().GetProperty(LOGIN_NAME).SetValue(m_inner, value, null);
			}
		}

		public string sessionId
		{
			set{
                m_inner.GetType().GetProperty(SESSION_ID).SetValue(m_inner, value, null);
			}
		}
	
		public OXOuserProfile oxoUserProfile
		{
			set{
				// Passing null throws NullReferenceException at value.m_inner.
				m_inner.GetType().GetProperty(OXO_USER_PROFILE).SetValue(m_inner, value.m_inner, null);
			}
		}
	}
}
