namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// CSBase Service wrapper for LDAPConnectors
	/// </summary>
	public class LDAPConnectors : OxoFieldAccessor
	{	
		/// <summary>
		/// Only the first connector slot of the proxy type is wrapped. The name must match the
		/// proxy property oxoLDAPConnector1.
		/// </summary>
		private const string LDAP_CONNECTOR_PROPERTIES = "oxoLDAPConnector1";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public LDAPConnectors(OxoServiceFactory factory) : base(factory.version)
		{
			string CSTypeName = typeof(CSBase.OxoService.LDAPConnectors).Name;
			this.m_inner = factory.CreateInstance(CSTypeName);
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="inner"></param>
		/// <param name="version"></param>
		public LDAPConnectors(object inner, OxoServiceVersion version) : base(version)
		{
			this.m_inner = inner;
		}
	
		/// <summary>
		/// Ldap Connector Properties Accessor
		/// </summary>
		public LDAPConnectorProperties oxoLDAPConnector1
		{
			set 	
			{
				m_inner.GetType().GetProperty(LDAP_CONNECTOR_PROPERTIES).SetValue(m_inner, value.m_inner, null);
			}
		}	
		
		/// <summary>
		/// Accessor method for oxoLDAPConnector1
		/// </summary>
		/// <returns></returns>
		public LDAPConnectorProperties getoxoLDAPConnector1()
		{
			// Reading goes through a method because the property is write-only. Each call returns
			// a new wrapper sharing this object's version.
			return new LDAPConnectorProperties(m_inner.GetType().GetProperty(LDAP_CONNECTOR_PROPERTIES).GetValue(m_inner, null),version);
		}
	}
}    
