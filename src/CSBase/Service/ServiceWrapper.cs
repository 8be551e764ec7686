/*
 * Lets one client code path drive several generated SOAP proxy versions. ServiceFactory turns a
 * type name into a type from the namespace that its current ServiceVersion selects. It creates
 * that type either directly or behind a RetryProxy, which repeats a call once after a keep-alive
 * failure. ServiceWrapper holds the created client and exposes its proxy, timeout and URL
 * settings.
 */
using System.Web.Services.Protocols;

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

        /// <summary>
        /// Runs the call on the target. Only a WebException with KeepAliveFailure status triggers
        /// one more run of the same message, and that result is returned as is.
        /// </summary>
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
            
            // The target needs a public parameterless constructor. Callers get the transparent
            // proxy, so every call on it passes through Invoke.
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
            // Needs the exact same runtime type, so two different subclasses with equal values are
            // not Equal, unlike with operator ==.
            if (obj == null || GetType() != obj.GetType())
                return false;
            
            ServiceVersion o = (ServiceVersion)obj ;
            return( m_value == o.m_value) ;
        }

        public static bool operator == (ServiceVersion lhs, ServiceVersion rhs)
        {
            // Two nulls are equal; one null is not.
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
            // A null version throws here, so ServiceFactory needs m_currentVersion set before any
            // CreateInstance call.
            return version.m_value ;
        }
    } 

    public abstract class ServiceFactory
    {
        protected ServiceVersion m_currentVersion ;
        protected abstract string[] GetNamespaces() ;

        public object CreateInstance( string typeName)
        {
            // Only the first module of the assembly calling this method is searched. An unknown
            // name gives a null type, which Activator.CreateInstance rejects.
            Module[] modules = Assembly.GetCallingAssembly().GetModules(false) ;
            // With namespaces {"N0", "N1"} and a version of value 1, "Foo" becomes "N1.Foo".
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
        /// <summary>
        /// Set by subclasses; until then the members below throw on access.
        /// </summary>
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
