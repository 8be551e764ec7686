/*
 * Forwards a login name and a session id to a version-specific inner object, which the factory
 * creates by this class's own name. Each write-only property sets the inner object's property of
 * the same name through reflection.
 */
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
  public class GetOXOUserStateInvoke : OxoFieldAccessor
  {
    private const string LOGIN_NAME = "loginName";
    private const string SESSION_ID = "sessionId";

    public GetOXOUserStateInvoke(OxoServiceFactory factory): base(factory.version) {
      string className = typeof(GetOXOUserStateInvoke).Name;
      this.m_inner = factory.CreateInstance(className);
    }

    public string loginName
    {
      set
      {
        this.m_inner.GetType().GetProperty(LOGIN_NAME).SetValue(this.m_inner, value, null);
      }
    }

    public string sessionId
    {
      set
      {
        this.m_inner.GetType().GetProperty(SESSION_ID).SetValue(this.m_inner, value, null);
      }
    }
  }
}
