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
