/*
 * Read-only typed view over an existing user-state result, reading its members by name through
 * reflection; each read builds a new wrapper and passes on this result's version.
 */
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
  public class GetOXOUserStateResult : OxoFieldAccessor
  {
    private const string OXO_USER_STATE = "oxoUserState";
    private const string STATUS = "status";
    public GetOXOUserStateResult(object inner, OxoServiceVersion version) : base(version)
    {
      this.m_inner = inner;
    }

    public OXOUserState oxoUserState
    {
      get
      {
        // A missing member name makes GetProperty return null, so this throws.
        return new OXOUserState(this.m_inner.GetType().GetProperty(OXO_USER_STATE).GetValue(this.m_inner, null), this.version);
      }
    }

    public RallarexStatus status
    {
      get
      {
        return new RallarexStatus(this.m_inner.GetType().GetProperty(STATUS).GetValue(this.m_inner, null));
      }
    }
  }
}
