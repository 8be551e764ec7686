using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace CSBase.OxoServiceOXO400
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapType(Namespace = "http://xmlapi.lormevan.com/oxo")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")] public class OXOGlobalProperties
    {

        private string oxo_releaseField;

        private string oxo_cpuidField;

        private string onlineUpdate_urlField;

        private long defaultOnlineUpdate_enabledField;

        private long defaultOnlineUpdate_byUserField;

        private long defaultOnlineUpdate_checkField;

        private long defaultOnlineUpdate_autoField;

        private long onlineUpdate_oneTouchUpdateField;

        private string onlineUpdate_pathField;

        private long onlineUpdate_lanField;

        private string pimphony_lastVersionField;

        private long defaultVmailNotificationOptionsField;

        private long defaultCallNotificationOptionsField;

        private long defaultPimphony_profilField;

        private long defaultPimphony_topologyField;

        private string oxo_customerIDNameField;

        private string oxo_customerIDAddressField;

        private string oxo_customerIDPersonField;

        private string oxo_customerPhoneField;

        private string oxo_customerFaxField;

        private string vmailNotification_serverField;

        private long vmailNotification_inServiceField;

        private string voIpBoardAddressField;

        private string extension1Field;

        private string extension2Field;

        private string extension3Field;

        /// <remarks/>
        public string oxo_release
        {
            get => oxo_releaseField;
            set => oxo_releaseField = value;
        }

        /// <remarks/>
        public string oxo_cpuid
        {
            get => oxo_cpuidField;
            set => oxo_cpuidField = value;
        }

        /// <remarks/>
        public string onlineUpdate_url
        {
            get => onlineUpdate_urlField;
            set => onlineUpdate_urlField = value;
        }

        /// <remarks/>
        public long defaultOnlineUpdate_enabled
        {
            get => defaultOnlineUpdate_enabledField;
            set => defaultOnlineUpdate_enabledField = value;
        }

        /// <remarks/>
        public long defaultOnlineUpdate_byUser
        {
            get => defaultOnlineUpdate_byUserField;
            set => defaultOnlineUpdate_byUserField = value;
        }

        /// <remarks/>
        public long defaultOnlineUpdate_check
        {
            get => defaultOnlineUpdate_checkField;
            set => defaultOnlineUpdate_checkField = value;
        }

        /// <remarks/>
        public long defaultOnlineUpdate_auto
        {
            get => defaultOnlineUpdate_autoField;
            set => defaultOnlineUpdate_autoField = value;
        }

        /// <remarks/>
        public long onlineUpdate_oneTouchUpdate
        {
            get => onlineUpdate_oneTouchUpdateField;
            set => onlineUpdate_oneTouchUpdateField = value;
        }

        /// <remarks/>
        public string onlineUpdate_path
        {
            get => onlineUpdate_pathField;
            set => onlineUpdate_pathField = value;
        }

        /// <remarks/>
        public long onlineUpdate_lan
        {
            get => onlineUpdate_lanField;
            set => onlineUpdate_lanField = value;
        }

        /// <remarks/>
        public string pimphony_lastVersion
        {
            get => pimphony_lastVersionField;
            set => pimphony_lastVersionField = value;
        }

        /// <remarks/>
        public long defaultVmailNotificationOptions
        {
            get => defaultVmailNotificationOptionsField;
            set => defaultVmailNotificationOptionsField = value;
        }

        /// <remarks/>
        public long defaultCallNotificationOptions
        {
            get => defaultCallNotificationOptionsField;
            set => defaultCallNotificationOptionsField = value;
        }

        /// <remarks/>
        public long defaultPimphony_profil
        {
            get => defaultPimphony_profilField;
            set => defaultPimphony_profilField = value;
        }

        /// <remarks/>
        public long defaultPimphony_topology
        {
            get => defaultPimphony_topologyField;
            set => defaultPimphony_topologyField = value;
        }

        /// <remarks/>
        public string oxo_customerIDName
        {
            get => oxo_customerIDNameField;
            set => oxo_customerIDNameField = value;
        }

        /// <remarks/>
        public string oxo_customerIDAddress
        {
            get => oxo_customerIDAddressField;
            set => oxo_customerIDAddressField = value;
        }

        /// <remarks/>
        public string oxo_customerIDPerson
        {
            get => oxo_customerIDPersonField;
            set => oxo_customerIDPersonField = value;
        }

        /// <remarks/>
        public string oxo_customerPhone
        {
            get => oxo_customerPhoneField;
            set => oxo_customerPhoneField = value;
        }

        /// <remarks/>
        public string oxo_customerFax
        {
            get => oxo_customerFaxField;
            set => oxo_customerFaxField = value;
        }

        /// <remarks/>
        public string vmailNotification_server
        {
            get => vmailNotification_serverField;
            set => vmailNotification_serverField = value;
        }

        /// <remarks/>
        public long vmailNotification_inService
        {
            get => vmailNotification_inServiceField;
            set => vmailNotification_inServiceField = value;
        }

        /// <remarks/>
        public string voIpBoardAddress
        {
            get => voIpBoardAddressField;
            set => voIpBoardAddressField = value;
        }

        /// <remarks/>
        public string extension1
        {
            get => extension1Field;
            set => extension1Field = value;
        }

        /// <remarks/>
        public string extension2
        {
            get => extension2Field;
            set => extension2Field = value;
        }

        /// <remarks/>
        public string extension3
        {
            get => extension3Field;
            set => extension3Field = value;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOGlobalPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getOXOGlobalPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public OXOGlobalPropertiesResult Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return ((OXOGlobalPropertiesResult)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setOXOGlobalPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal setOXOGlobalPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public RallarexStatus Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return ((RallarexStatus)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getOXOTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public OXOTimeResult Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return ((OXOTimeResult)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOUserProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getOXOUserProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public OXOuserProfileResult Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return ((OXOuserProfileResult)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setOXOUserProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal setOXOUserProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public AdminStatus Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return ((AdminStatus)(this.results[0]));
            }
        }
    }
}

namespace CSBase.Service
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Reflection;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.Remoting.Messaging;

    public class RetryProxy : RealProxy
    {
        private MarshalByRefObject m_target;

        public RetryProxy( MarshalByRefObject target) : base( target.GetType()) 
        {
            m_target = target;
        }

        public override IMessage Invoke(IMessage message)
        {
            IMethodReturnMessage ret = RemotingServices.ExecuteMessage( m_target, (IMethodCallMessage)message) ;
            if( (ret.Exception != null) && (ret.Exception is WebException) && 
                    (((WebException)ret.Exception).Status == WebExceptionStatus.KeepAliveFailure) )
            {
                RallarexTrace.Trace("KeepAliveFailure occured, retrying...") ;
                ret = RemotingServices.ExecuteMessage(m_target, (IMethodCallMessage)message );
            }
            return ret ;
        }

        public static object CreateProxy( Type targetType) 
        {
            if( targetType.IsSubclassOf( typeof( MarshalByRefObject) ) == false) 
                throw new ArgumentException( "The type must be a derived from MarshalByRefObject");
            
            return new RetryProxy( (MarshalByRefObject) Activator.CreateInstance( targetType)).GetTransparentProxy(); 
        }
    } 

    public class ServiceVersion
    {
        int m_value ;

        protected ServiceVersion(int _value) 
        {
            m_value = _value ;
        }
        public override int GetHashCode() 
        {
            return m_value.GetHashCode() ;
        }

        public override bool Equals(Object obj) 
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            
            ServiceVersion o = (ServiceVersion)obj ;
            return( m_value == o.m_value) ;
        }

        public static bool operator == (ServiceVersion lhs, ServiceVersion rhs)
        {
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null))
                return ReferenceEquals(lhs, rhs) ;
            return( lhs.m_value == rhs.m_value) ;
        }

        public static bool operator != (ServiceVersion lhs, ServiceVersion rhs)
        {
            return !(lhs == rhs) ;
        }

        public static explicit operator int(ServiceVersion version)
        {
            return version.m_value ;
        }
    } 

    public abstract class ServiceFactory
    {
        protected ServiceVersion m_currentVersion ;
        protected abstract string[] GetNamespaces() ;

        public object CreateInstance( string typeName)
        {
            Module[] modules = Assembly.GetCallingAssembly().GetModules(false) ;
            string fullName = GetNamespaces()[(int)m_currentVersion] + "." + typeName ;
            return Activator.CreateInstance(modules[0].GetType(fullName)) ;
        }

        public object CreateRetryProxyInstance( string typeName)
        {
            Module[] modules = Assembly.GetCallingAssembly().GetModules(false) ;
            string fullName = GetNamespaces()[(int)m_currentVersion] + "." + typeName ;
            return RetryProxy.CreateProxy(modules[0].GetType(fullName)) ;
        }
    }

    public abstract class ServiceWrapper
    {
        protected SoapHttpClientProtocol m_inner ;
        protected ServiceVersion m_version ;

        protected ServiceWrapper(ServiceVersion version) 
        {
            m_version = version ;
        }

        public void Dispose() 
        {
            m_inner.Dispose() ;
        }
        
        public System.Net.IWebProxy Proxy 
        {
            get { return m_inner.Proxy; }
            set { m_inner.Proxy = value; }
        }
    
        public int Timeout 
        {
            get { return m_inner.Timeout; }
            set { m_inner.Timeout = value; }
        }
 
        public string Url 
        {
            get { return m_inner.Url; }
            set { m_inner.Url = value; }
        }
   }
}

namespace CSBase.Service
{
    using System;
    using System.Reflection;

    public class FieldNotPresentException : ApplicationException 
    {
        public FieldNotPresentException() { }
    }
} 
