/*
 * Read-only wrapper for a user profile query result, exposing the profile, wrapped with this
 * instance's version, and its RallarexStatus. It is built only around an existing inner object,
 * never through the factory.
 */
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
	public class OXOuserProfileResult
		:OxoFieldAccessor
	{
		private const string OXO_USER_PROFILE = "oxoUserProfile";
	
		private const string STATUS = "status";


		public OXOuserProfileResult(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public OXOuserProfile oxoUserProfile
		{
			get{
				return new OXOuserProfile(m_inner.GetType().GetProperty(OXO_USER_PROFILE).GetValue(m_inner, null), version);
			}
		}
	
		public RallarexStatus status
		{
			get{
				return new RallarexStatus(m_inner.GetType().GetProperty(STATUS).GetValue(m_inner, null));
			}
		}
	}
}
