namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// Wrapper for testLDAPConnectorProperties
	/// </summary>
	public class testLDAPConnectorPropertiesInvoke
	{
		/// <summary>
		/// Inner object after call to InvokeMember
		/// </summary>
		public object m_inner;

		private const string SESSION_ID = "sessionId";
		/// <summary>
		/// Here the proxy property is oxoLDAPConnector, with no suffix, unlike oxoLDAPConnector1 in
		/// LDAPConnectors; the two names are not interchangeable.
		/// </summary>
		private const string LDAP_CONNECTOR_PROPERTIES = "oxoLDAPConnector";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public testLDAPConnectorPropertiesInvoke(OxoServiceFactory factory)
		{
			RallarexTrace.Trace(" inside testLDAPConnectorPropertiesInvoke");
			string CSTypeName = typeof(CSBase.OxoService.testLDAPConnectorPropertiesInvoke).Name;
			this.m_inner = factory.CreateInstance(CSTypeName);
		}

		/// <summary>
		/// Current session ID
		/// </summary>
		public string sessionId
		{
			set
			{
				this.m_inner.GetType().GetProperty(SESSION_ID).SetValue(this.m_inner, value, null);
			}
		}

		/// <summary>
		/// LDAP connector properties
		/// </summary>
		public LDAPConnectorProperties oxoLDAPConnector
		{
			set 	
			{
				// Stores the connector's inner proxy object, so a null connector throws
				// NullReferenceException.
				this.m_inner.GetType().GetProperty(LDAP_CONNECTOR_PROPERTIES).SetValue(this.m_inner, value.m_inner, null);
			}	
		}

	}

}    
