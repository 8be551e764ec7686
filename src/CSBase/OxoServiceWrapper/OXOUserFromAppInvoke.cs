namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// OXO User app parameter
	/// </summary>
	public class OXOUserFromAppInvoke
	{
		/// <summary>
		/// Inner object after call to InvokeMember
		/// </summary>
		public object m_inner;

		private const string LOGIN_NAME = "loginName";
		/// <summary>
		/// This request is shared by getOXOUserProfileFromApp and getOXOUserStateFromApp. The app
		/// value is passed as given, with no check against the listed names.
		/// </summary>
		private const string APP = "app";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="factory"></param>
		public OXOUserFromAppInvoke(OxoServiceFactory factory)
		{
			string CSTypeName = typeof(CSBase.OxoService.OXOUserFromAppInvoke).Name;
			this.m_inner = factory.CreateInstance(CSTypeName);
		}

		/// <summary>
		/// login name (nap profile)
		/// </summary>
		public string loginName
		{
			set
			{
				this.m_inner.GetType().GetProperty(LOGIN_NAME).SetValue(this.m_inner, value, null);
			}

		}
		/// <summary>
		/// "HCM", "oxo", "CALLCTRL"
		/// </summary>
		public string app
		{
			set
			{
				// A name not found on the proxy type makes this setter throw
				// NullReferenceException.
				this.m_inner.GetType().GetProperty(APP).SetValue(this.m_inner, value, null);
			}

		}
	}
}    
