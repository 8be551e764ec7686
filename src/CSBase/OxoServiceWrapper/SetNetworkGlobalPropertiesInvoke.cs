namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// Parameters for setNetworkGlobalProperties
	/// </summary>
	public class SetNetworkGlobalPropertiesInvoke
	{
		/// <summary>
		/// Inner object after call to InvokeMember
		/// </summary>
		public object m_inner;

		/// <summary>
		/// These names must match the proxy type's property names exactly. GetProperty returns null
		/// for a mismatch, and the setter then throws NullReferenceException.
		/// </summary>
		const string NETWORK_GLOBAL_PROPERTIES = "networkGlobalProperties";
		const string SESSION_ID = "sessionId";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public SetNetworkGlobalPropertiesInvoke(OxoServiceFactory factory)
		{
			string CSTypeName = typeof(CSBase.OxoService.SetNetworkGlobalPropertiesInvoke).Name;
			this.m_inner = factory.CreateInstance(CSTypeName);
		}

		/// <summary>
		/// NetworkGlobalProperties source database
		/// </summary>
		public NetworkGlobalProperties networkGlobalProperties
		{
			set
			{
				// Stores the wrapped proxy object, so a null value throws NullReferenceException
				// here.
				this.m_inner.GetType().GetProperty(NETWORK_GLOBAL_PROPERTIES).SetValue(this.m_inner, value.m_inner, null);
			}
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
	}
}    
