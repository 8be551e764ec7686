namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// Parameters for setLDAPConnectorProperties
	/// </summary>
	public class LDAPConnectorPropertiesInvoke
	{
		/// <summary>
		/// Inner object after call to InvokeMember
		/// </summary>
		public object m_inner;

		/// <summary>
		/// Must match the proxy property names exactly; a mismatch surfaces as
		/// NullReferenceException in the setter.
		/// </summary>
		private const string LDAP_CONNECTORS = "oxoLDAPConnectors";
		private const string SESSION_ID = "sessionId";
		private OxoServiceVersion version;

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="factory"></param>
		public LDAPConnectorPropertiesInvoke(OxoServiceFactory factory)
		{
			string CSTypeName = typeof(CSBase.OxoService.LDAPConnectorPropertiesInvoke).Name;
			this.m_inner = factory.CreateInstance(CSTypeName);
			this.version = factory.version;
		}

		/// <summary>
		/// LDAP Connectors properties
		/// </summary>
		public LDAPConnectors oxoLDAPConnectors
		{
			set
			{
				// Stores the connectors' inner proxy object, not the wrapper, so the value must
				// not be null.
				this.m_inner.GetType().GetProperty(LDAP_CONNECTORS).SetValue(this.m_inner, value.m_inner, null);
			}

		}

		/// <summary>
		/// Current session id
		/// </summary>
		public string sessionId
		{
			set
			{
				this.m_inner.GetType().GetProperty(SESSION_ID).SetValue(this.m_inner, value, null);
			}
		}

	}
}    
