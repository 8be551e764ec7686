/*
 * Wraps the object that the service's getLDAPConnectorProperties call returns, and reads its
 * connectors and status fields by reflection on each access, handing them back inside new wrapper
 * objects.
 */
namespace CSBase.OxoServiceWrapper
{
	public class LDAPConnectorPropertiesResult : OxoFieldAccessor
	{
		/// <summary>
		/// These must match the wrapped object's property names exactly, because GetProperty looks
		/// them up by name at run time; a mismatch returns null and the later call throws.
		/// </summary>
		private const string LDAP_CONNECTORS = "oxoLDAPConnectors";
		private const string STATUS_LDAP = "status";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public LDAPConnectorPropertiesResult(OxoServiceFactory factory) : base(factory.version)
		{
			RallarexTrace.Trace("constructor of LDAPConnectorPropertiesResult factory");
			string CSTypeName = typeof(CSBase.OxoService.LDAPConnectorPropertiesResult).Name;
			this.m_inner = factory.CreateInstance(CSTypeName);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="inner"></param>
		/// <param name="version"></param>
		public LDAPConnectorPropertiesResult(object inner, OxoServiceVersion version) : base(version)
		{
			RallarexTrace.Trace("constructor of LDAPConnectorPropertiesResult");
			this.m_inner = inner;
		}

		/// <summary>
		/// LDAP Connectors
		/// </summary>
		public LDAPConnectors getoxoldapconnectors
		{
			get
			{
				object local = this.m_inner.GetType().GetProperty(LDAP_CONNECTORS).GetValue(this.m_inner, null);
				// Each read builds a fresh LDAPConnectors around the same inner value and passes
				// this wrapper's version along.
				return new LDAPConnectors(local, this.version);
			}
		}
		/// <summary>
		/// Status of operation
		/// </summary>
		public RallarexStatus status
		{
			get
			{	RallarexTrace.Trace("getter of LDAPConnectorPropertiesResult");
				return new RallarexStatus(this.m_inner.GetType().GetProperty(STATUS_LDAP).GetValue(this.m_inner, null));
			}
		}
	}
}    
