/*
 * Write-only builder for a set-user-state request whose inner object the factory creates from this
 * class's name, with the factory's version passed to the base. Setters assign inner properties by
 * reflection.
 */
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
  public class SetOXOUserStateInvoke : OxoFieldAccessor
  {
    private const string LOGIN_NAME = "loginName";
    private const string SESSION_ID = "sessionId";
    private const string OXO_USER_STATE = "oxoUserState";

    public SetOXOUserStateInvoke(OxoServiceFactory factory): base(factory.version) {
      string className = typeof(SetOXOUserStateInvoke).Name;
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

    public OXOUserState oxoUserState
    {
      set
      {
        // Stores the state wrapper's inner object so the request holds the generated type; a null
        // value throws.
        this.m_inner.GetType().GetProperty(OXO_USER_STATE).SetValue(this.m_inner, value.m_inner, null);
      }
    }
  }
}
