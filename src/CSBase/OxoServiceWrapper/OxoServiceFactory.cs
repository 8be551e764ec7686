/*
 * Creates wrapper objects for the OXO service and supplies the namespace list that its
 * ServiceFactory base merges when it resolves type names. Each Create method passes this factory
 * to the wrapper's constructor. Wrappers such as RallarexStatus then ask the factory to build
 * their inner object by simple type name, so which class they get depends on the order returned by
 * GetNamespaces. A static override type, registered through SetServiceOverride, replaces the
 * default XmlOxoService for every factory instance. The override should be set before
 * CreateXmlOxoService is called, because earlier calls have already built the default type.
 */
#region Using Directives

using System;
using CSBase.Service;
using CSBase.OxoService;
using CSBase.OxoServiceOXO400;

#endregion Using Directives

namespace CSBase.OxoServiceWrapper
{
    ///////////////////////////////////////////////////////////////////////////
    // Base class implementation
    ///////////////////////////////////////////////////////////////////////////
    public class OxoServiceFactory : ServiceFactory
    {
        /// <summary>
        /// The version is only stored here. The namespaces used for resolving types come from the
        /// static array and are not chosen by this value.
        /// </summary>
        public OxoServiceFactory(OxoServiceVersion version)
        {
            m_currentVersion = version;
        }
        /// <summary>
        /// The getter and setter read and write the same field as the constructor, so setting the
        /// version later replaces the one given at construction.
        /// </summary>
        public OxoServiceVersion version
        {
            get { return (OxoServiceVersion)m_currentVersion; }
            set { m_currentVersion = value; }
        }
        #region ServiceFactory protected overridables

        //
        // Namespaces to merge - low precedence first, most recent last
        //
        protected override String[] GetNamespaces()
        {
            // The same static array goes to every instance, whatever version is set. The
            // OxoServiceOXO400 namespace is listed first and the OxoService namespace last, so by
            // the ordering rule above, OxoService has the higher precedence when both define a
            // type with the same name.
            return m_namespaces;
        }

        /// <summary>
        /// Static, so the override is shared by all factories in the process. Passing null clears
        /// it, and later calls then build the default XmlOxoService again. Type.IsSubclassOf
        /// returns false for the type itself, so passing XmlOxoService exactly throws just as an
        /// unrelated type would. Only strict subclasses are accepted.
        /// </summary>
        public static void SetServiceOverride(Type oxoServiceOverride)
        {
            if (oxoServiceOverride != null && !oxoServiceOverride.IsSubclassOf(typeof(XmlOxoService)))
            {
                throw new ApplicationException("Inappropriate type for service override");
            }
            sm_oxoServiceOverride = oxoServiceOverride;
        }

        #endregion ServiceFactory protected overridables

        public XmlOxoService CreateXmlOxoService()
        {
            if (sm_oxoServiceOverride != null)
            {
                // Activator looks for a public constructor that takes the factory. If the override
                // type has none, this call throws MissingMethodException instead of falling back
                // to the default type.
                return (XmlOxoService)Activator.CreateInstance(sm_oxoServiceOverride, this);
            }

            return new XmlOxoService(this);
        }

        /// <summary>
        /// Each Create method builds a new wrapper on every call and caches nothing. The wrapper
        /// keeps this factory so that it can resolve its inner type by name.
        /// </summary>
        public getOXOuserProfileInvoke CreategetOXOuserProfileInvoke()
        {
            return new getOXOuserProfileInvoke(this);
        }

        public OXOUserFromAppInvoke CreateOXOUserFromAppInvoke()
        {
            return new OXOUserFromAppInvoke(this);
        }

        public OXOuserProfile CreateOXOuserProfile()
        {
            return new OXOuserProfile(this);
        }

        public OXOGlobalProperties CreateOXOGlobalProperties()
        {
            return new OXOGlobalProperties(this);
        }

        public NotifyCallLogOptions CreateNotifyCallLogOptions()
        {
            return new NotifyCallLogOptions(this);
        }

        public NotifyVoiceMailOptions CreateNotifyVoiceMailOptions()
        {
            return new NotifyVoiceMailOptions(this);
        }

        public OXOGlobalPropertiesInvoke CreateOXOGlobalPropertiesInvoke()
        {
            return new OXOGlobalPropertiesInvoke(this);
        }

        public setOXOUserProfileInvoke CreatesetOXOUserProfileInvoke()
        {
            return new setOXOUserProfileInvoke(this);
        }

        public SetNetworkGlobalPropertiesInvoke CreateSetNetworkGlobalPropertiesInvoke()
        {
            return new SetNetworkGlobalPropertiesInvoke(this);
        }

        public GetOXOSecuritySettingsInvoke CreategetOXOSecuritySettingsInvoke()
        {
            return new GetOXOSecuritySettingsInvoke(this);
        }

        public SetOXOSecuritySettingsInvoke CreatesetOXOSecuritySettingsInvoke()
        {
            return new SetOXOSecuritySettingsInvoke(this);
        }

        public OXOSecuritySettings CreateOXOSecuritySettings()
        {
            return new OXOSecuritySettings(this);
        }

        public LDAPConnectorPropertiesInvoke CreateLDAPConnectorPropertiesInvoke()
        {
            // The trace is written before the wrapper is built, so it appears even when the
            // constructor throws.
            RallarexTrace.Trace("In OXOServiceWrapper.cs LDAPConnectorPropertiesInvoke CreateLDAPConnectorPropertiesInvoke");
            return new LDAPConnectorPropertiesInvoke(this);
        }

        public testLDAPConnectorPropertiesInvoke CreatetestLDAPConnectorPropertiesInvoke()
        {
            RallarexTrace.Trace("In OXOServiceWrapper.cs file testLDAPConnectorPropertiesInvoke CreatetestLDAPConnectorPropertiesInvoke");
            return new testLDAPConnectorPropertiesInvoke(this);
        }

        public OXONode CreateOXONode()
        {
            return new OXONode(this);
        }

        public GetOXOUserStateInvoke CreateGetOXOUserStateInvoke()
        {
            return new GetOXOUserStateInvoke(this);
        }

        public SetOXOUserStateInvoke CreateSetOXOUserStateInvoke()
        {
            return new SetOXOUserStateInvoke(this);
        }

        public OXOUserState CreateOXOUserState()
        {
            return new OXOUserState(this);
        }

        public RallarexStaticState CreateRallarexStaticState()
        {
            return new RallarexStaticState(this);
        }

        public RallarexForwardState CreateRallarexForwardState()
        {
            return new RallarexForwardState(this);
        }

        public NomadicState CreateNomadicState()
        {
            return new NomadicState(this);
        }

        public setOXOTimeInvoke CreatesetOXOTimeInvoke()
        {
            return new setOXOTimeInvoke(this);
        }

        public NetworkGlobalProperties CreateNetworkGlobalProperties()
        {
            return new NetworkGlobalProperties(this);
        }

        public LDAPConnectors CreateLDAPConnectors()
        {
            return new LDAPConnectors(this);
        }

        public LDAPConnectorProperties CreateLDAPConnectorProperties()
        {
            return new LDAPConnectorProperties(this);
        }

        public LDAPConnectorPropertiesResult CreateLDAPConnectorPropertiesResult()
        {
            return new LDAPConnectorPropertiesResult(this);
        }

        public GetNetworkGlobalPropertiesResult CreateGetNetworkGlobalPropertiesResult()
        {
            return new GetNetworkGlobalPropertiesResult(this);
        }

        public RallarexStatus CreateRallarexStatus()
        {
            return new RallarexStatus(this);
        }

        public OXOGlobalPropertiesResult CreateOXOGlobalPropertiesResult()
        {
            return new OXOGlobalPropertiesResult(this);
        }

        // Namespaces to merge - low precedence first, most recent last
        private static string[] m_namespaces = new [] { typeof(OxoServiceOXO400.XmlOxoService).Namespace, typeof(OxoService.XmlOxoService).Namespace};

        //
        // Statics
        //
        private static Type sm_oxoServiceOverride = null;

    }
}
