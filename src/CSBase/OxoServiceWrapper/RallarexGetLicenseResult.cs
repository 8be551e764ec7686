/*
 * Read-only typed view over a license result object reached by reflection, converting its values
 * into local enums by name and unboxing its numbers; it keeps no version and creates nothing
 * itself.
 */
using System;
using System.Reflection;
using CSBase.OxoService;

namespace CSBase.OxoServiceWrapper
{
  public class RallarexGetLicenseResult
  {
    private object m_inner;
    private const string LIC_APP_OBTAINED = "licAppObtained";
    private const string LIC_APP_REQUESTED = "licAppRequested";
    private const string LIC_APP_VALIDITY = "licAppValidity";
    private const string LIC_SOFT_RELEASE = "licSoftRelease";
    private const string LIC_TYPE = "licType";
    private const string RESULT = "result";
    private const string STATUS = "status";

    public RallarexGetLicenseResult(object inner)
    {
      this.m_inner = inner;
    }

    public RallarexProfileType licAppObtained
    {
      get
      {
        // Converts by name. The inner value's text must be an RallarexProfileType member name or
        // number, otherwise Enum.Parse throws.
        return (RallarexProfileType)Enum.Parse(typeof(RallarexProfileType), this.m_inner.GetType().GetProperty(LIC_APP_OBTAINED).GetValue(this.m_inner, null).ToString());
      }
    }

    public RallarexProfileType licAppRequested
    {
      get
      {
        return (RallarexProfileType)Enum.Parse(typeof(RallarexProfileType), this.m_inner.GetType().GetProperty(LIC_APP_REQUESTED).GetValue(this.m_inner, null).ToString());
      }
    }

    public ushort licAppValidity
    {
      get
      {
        // The unboxing cast needs the boxed value to be exactly a ushort; any other numeric type
        // throws InvalidCastException.
        return (ushort)this.m_inner.GetType().GetProperty(LIC_APP_VALIDITY).GetValue(this.m_inner, null);
      }
    }

    public ushort licSoftRelease
    {
      get
      {
        // Unlike the other members, this one is read as a public field, not a property, so the
        // inner type must expose it that way.
        return (ushort)this.m_inner.GetType().GetField(LIC_SOFT_RELEASE).GetValue(this.m_inner);
      }
    }

    public RallarexLicenseType licType
    {
      get
      {
        // Parsed by name like licAppObtained, so enum member names must match between the inner
        // type and RallarexLicenseType.
        return (RallarexLicenseType)Enum.Parse(typeof(RallarexLicenseType), this.m_inner.GetType().GetProperty(LIC_TYPE).GetValue(this.m_inner, null).ToString());
      }
    }

    public RallarexLicenseResultInfo result
    {
      get
      {
        // Same name-based conversion, into RallarexLicenseResultInfo.
        return (RallarexLicenseResultInfo)Enum.Parse(typeof(RallarexLicenseResultInfo), this.m_inner.GetType().GetProperty(RESULT).GetValue(this.m_inner, null).ToString());
      }
    }

    public RallarexStatus status
    {
      get
      {
        // Each read wraps the inner status in a new RallarexStatus.
        return new RallarexStatus(this.m_inner.GetType().GetProperty(STATUS).GetValue(this.m_inner, null));
      }
    }
  }
}
