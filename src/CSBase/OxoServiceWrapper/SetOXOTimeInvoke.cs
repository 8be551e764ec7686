/*
 * Write-only builder for a set-time request: the factory creates the inner object by this class's
 * name, and each setter assigns its inner property by reflection.
 */
using System;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
  public class setOXOTimeInvoke
  {
    public object m_inner;
    private const string SESSION_ID = "sessionId";
    private const string OXO_TIME = "OXOTime";
    public setOXOTimeInvoke(OxoServiceFactory factory)
    {
      // This name, lowercase first letter included, is the key the factory creates from.
      string className = typeof(setOXOTimeInvoke).Name;
      this.m_inner = factory.CreateInstance(className);
    }

    public string sessionId
    {
      set
      {
        this.m_inner.GetType().GetProperty(SESSION_ID).SetValue(this.m_inner, value, null);
      }
    }

    public DateTime OXOTime
    {
      set
      {
        this.m_inner.GetType().GetProperty(OXO_TIME).SetValue(this.m_inner, value, null);
      }
    }
  }
}
