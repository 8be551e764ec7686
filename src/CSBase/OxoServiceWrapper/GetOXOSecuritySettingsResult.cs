/*
 * Typed view over a generated security-settings result object, reached through reflection by
 * property name. The inner object either comes from the factory or is passed in with its version,
 * and each read wraps the inner member anew.
 */
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
  public class GetOXOSecuritySettingsResult : OxoFieldAccessor
  {
    private const string OXO_SECURITY_SETTINGS = "oxoSecuritySettings";
    private const string STATUS = "status";

    /// <summary>
    /// The factory is asked for a type named exactly like this class, so renaming the class changes
    /// what is created.
    /// </summary>
    public GetOXOSecuritySettingsResult(OxoServiceFactory factory) : base(factory.version)
    {
      string className = typeof(GetOXOSecuritySettingsResult).Name;
      this.m_inner = factory.CreateInstance(className);
    }
    
    public GetOXOSecuritySettingsResult(object inner, OxoServiceVersion version) : base(version)
    {
      this.m_inner = inner;
    }

    public OXOSecuritySettings oxoSecuritySettings
    {
      get
      {
        return new OXOSecuritySettings(this.m_inner.GetType().GetProperty(OXO_SECURITY_SETTINGS).GetValue(this.m_inner, null), version);
      }
      set
      {
        // Stores the wrapper's inner object, not the wrapper itself; a null value throws.
        this.m_inner.GetType().GetProperty(OXO_SECURITY_SETTINGS).SetValue(this.m_inner, value.m_inner, null);
      }
    }

    public RallarexStatus status
    {
      get
      {
        return new RallarexStatus(this.m_inner.GetType().GetProperty(STATUS).GetValue(this.m_inner, null));
      }
      set
      {
        this.m_inner.GetType().GetProperty(STATUS).SetValue(this.m_inner, value.m_inner, null);
      }
    }
  }
}
