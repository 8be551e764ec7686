namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// Request for getOXOUserProfile. Both properties are write-only and set fields on the proxy
	/// request object by name.
	/// </summary>
	public class getOXOuserProfileInvoke
	{
		/// <summary>
		/// Inner object after call to InvokeMember
		/// </summary>
		public object m_inner;

		/// <summary>
		/// These must match the proxy's property names exactly.
		/// </summary>
		private const string LOGIN_NAME = "loginName";
		private const string SESSION_ID = "sessionId";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public getOXOuserProfileInvoke(OxoServiceFactory factory)
		{
			string CSTypeName = typeof(CSBase.OxoService.getOXOuserProfileInvoke).Name;
			this.m_inner = factory.CreateInstance(CSTypeName);
		}

		/// <summary>
		/// oxo user id
		/// </summary>
		public string loginName
		{
			set
			{
				this.m_inner.GetType().GetProperty(LOGIN_NAME).SetValue(this.m_inner, value, null);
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
