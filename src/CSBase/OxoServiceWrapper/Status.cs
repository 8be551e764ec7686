using System;
using CSBase.Service;
using CSBase.OxoService;

namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// Wrapper class for OxoService/Status WSDL element.
	/// </summary>
	public class RallarexStatus : CSBase.Service.Status
    {
        public RallarexStatus(OxoServiceFactory factory)
        {
            // The wrapper is given only the simple type name. The factory resolves that name
            // against its merged namespaces, so which RallarexStatus class is built depends on the
            // namespace precedence.
            String typeName = typeof(CSBase.OxoService.RallarexStatus).Name;
            this.m_inner = factory.CreateInstance(typeName);
        }
        /// <summary>
        /// This overload wraps an existing service object as it is, such as a status taken from a
        /// result by reflection, instead of creating a new one.
        /// </summary>
        public RallarexStatus(object inner)
        {
            this.m_inner = inner;
		}

	}
	/// <summary>
	/// Signaling status with errorDescription resolved as list of strings
	/// </summary>
	public class AdminStatus
	{
		public object m_inner;
		private const string STATUS = "status";

		public AdminStatus(Object inner)
		{
			m_inner = inner;
		}
	
		public Status status
		{
			get
			{
				Type clsType = this.m_inner.GetType();
				// The status is read by reflection, so any inner object with a public "status"
				// property works. If that property is missing, GetProperty returns null and the
				// read throws a NullReferenceException.
				return new Status(clsType.GetProperty(STATUS).GetValue(m_inner, null));
			}
		}
	}
	
	/// <summary>
	/// Summary description for Status.
	/// </summary>
	public class Status : CSBase.Service.Status
    {
        public Status(OxoServiceFactory factory)
        {
            String typeName = typeof(CSBase.OxoService.Status).Name;
            this.m_inner = factory.CreateInstance(typeName);
        }
        public Status(object inner)
        {
            this.m_inner = inner;
        }
	}

    public class SetNetworkGlobalPropertiesResult
    {
        private Object m_inner;
        private const String STATUS = "status";

        public SetNetworkGlobalPropertiesResult(Object inner)
        {
            m_inner = inner;
        }

        public RallarexStatus status
        {
            get
            {
                Type clsType = this.m_inner.GetType();
                // This works the same way as AdminStatus.status, except that it wraps the value as
                // a RallarexStatus. A new wrapper is made on every read, so the same instance is
                // never returned twice.
                return new RallarexStatus(clsType.GetProperty(STATUS).GetValue(m_inner, null));
            }
        }
    }

}
