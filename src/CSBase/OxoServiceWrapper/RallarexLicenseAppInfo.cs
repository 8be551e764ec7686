/*
 * Read-only typed view over a license application info object, giving consumed, total and validity
 * counts plus a status.
 */
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{
  /// <summary>
  /// Uses the same reflection pattern as RallarexGetLicenseResult. Nothing is cached, so every read
  /// looks the member up again.
  /// </summary>
  public class RallarexLicenseAppInfo
  {
    private object m_inner;
    private const string LIC_APP_CONSUMED = "licAppConsumed";
    private const string LIC_APP_TOTAL = "licAppTotal";
    private const string LIC_APP_VALIDITY = "licAppValidity";
    private const string STATUS = "status";

    public RallarexLicenseAppInfo(object inner)
    {
      this.m_inner = inner;
    }

    public ushort licAppConsumed
    {
      get
      {
        // Each count is unboxed directly, so the inner member must be a boxed ushort; another
        // numeric type throws InvalidCastException.
        return (ushort)this.m_inner.GetType().GetProperty(LIC_APP_CONSUMED).GetValue(this.m_inner, null);
      }
    }

    public ushort licAppTotal
    {
      get
      {
        return (ushort)this.m_inner.GetType().GetProperty(LIC_APP_TOTAL).GetValue(this.m_inner, null);
      }
    }

    public ushort licAppValidity
    {
      get
      {
        return (ushort)this.m_inner.GetType().GetProperty(LIC_APP_VALIDITY).GetValue(this.m_inner, null);
      }
    }

    public RallarexStatus status
    {
      get
      {
        // Unlike the counts, status is wrapped in a new RallarexStatus rather than cast.
        return new RallarexStatus(this.m_inner.GetType().GetProperty(STATUS).GetValue(this.m_inner, null));
      }
    }
  }
}
