namespace CSBase.OxoService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.CodeDom.Compiler;
    using System.Threading;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="XmlOxoServiceSoap", Namespace="http://xmlapi.alcatel.com/oxo")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RejectedLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ShortOXOUser))]
    public class XmlOxoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getOXOGlobalPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOXOGlobalPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOXOTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOXOUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback FreeLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAPIVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNetworkGlobalPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNetworkGlobalPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOSecuritySettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOXOSecuritySettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOUserStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOXOUserStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNetworkGlobalPropertiesFromAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOGlobalPropertiesFromAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAPIVersionFromAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOUserProfileFromAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOUserStateFromAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback dummyOperationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLDAPConnectorPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLDAPConnectorPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback testLDAPConnectorPropertiesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public XmlOxoService() {
            this.Url = "http://localhost:8080/services/XmlOxo";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event getOXOGlobalPropertiesCompletedEventHandler getOXOGlobalPropertiesCompleted;
        
        public event setOXOGlobalPropertiesCompletedEventHandler setOXOGlobalPropertiesCompleted;
        
        public event getOXOTimeCompletedEventHandler getOXOTimeCompleted;
        
        public event setOXOTimeCompletedEventHandler setOXOTimeCompleted;
        
        public event getOXOUserProfileCompletedEventHandler getOXOUserProfileCompleted;
        
        public event setOXOUserProfileCompletedEventHandler setOXOUserProfileCompleted;
        
        public event GetLicenseCompletedEventHandler GetLicenseCompleted;
        
        public event FreeLicenseCompletedEventHandler FreeLicenseCompleted;
        
        public event GetLicenseInfoCompletedEventHandler GetLicenseInfoCompleted;
        
        public event getAPIVersionCompletedEventHandler getAPIVersionCompleted;
        
        public event getNetworkGlobalPropertiesCompletedEventHandler getNetworkGlobalPropertiesCompleted;
        
        public event setNetworkGlobalPropertiesCompletedEventHandler setNetworkGlobalPropertiesCompleted;
        
        public event addNodeCompletedEventHandler addNodeCompleted;
        
        public event setNodeCompletedEventHandler setNodeCompleted;
        
        public event deleteNodeCompletedEventHandler deleteNodeCompleted;
        
        public event getOXOSecuritySettingsCompletedEventHandler getOXOSecuritySettingsCompleted;
        
        public event setOXOSecuritySettingsCompletedEventHandler setOXOSecuritySettingsCompleted;
        
        public event getOXOUserStateCompletedEventHandler getOXOUserStateCompleted;
        
        public event setOXOUserStateCompletedEventHandler setOXOUserStateCompleted;
        
        public event getNetworkGlobalPropertiesFromAppCompletedEventHandler getNetworkGlobalPropertiesFromAppCompleted;
        
        public event getOXOGlobalPropertiesFromAppCompletedEventHandler getOXOGlobalPropertiesFromAppCompleted;
        
        public event getAPIVersionFromAppCompletedEventHandler getAPIVersionFromAppCompleted;
        
        public event getOXOUserProfileFromAppCompletedEventHandler getOXOUserProfileFromAppCompleted;
        
        public event getOXOUserStateFromAppCompletedEventHandler getOXOUserStateFromAppCompleted;
        
        public event dummyOperationCompletedEventHandler dummyOperationCompleted;
        
        public event getLDAPConnectorPropertiesCompletedEventHandler getLDAPConnectorPropertiesCompleted;
        
        public event setLDAPConnectorPropertiesCompletedEventHandler setLDAPConnectorPropertiesCompleted;
        
        public event testLDAPConnectorPropertiesCompletedEventHandler testLDAPConnectorPropertiesCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public OXOGlobalPropertiesResult getOXOGlobalProperties(string sessionId) {
            object[] results = this.Invoke("getOXOGlobalProperties", new object[] {
                        sessionId});
            return ((OXOGlobalPropertiesResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOGlobalProperties(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOGlobalProperties", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public OXOGlobalPropertiesResult EndgetOXOGlobalProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OXOGlobalPropertiesResult)(results[0]));
        }
        
        public void getOXOGlobalPropertiesAsync(string sessionId) {
            this.getOXOGlobalPropertiesAsync(sessionId, null);
        }
        
        public void getOXOGlobalPropertiesAsync(string sessionId, object userState) {
            if ((this.getOXOGlobalPropertiesOperationCompleted == null)) {
                this.getOXOGlobalPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOGlobalPropertiesOperationCompleted);
            }
            this.InvokeAsync("getOXOGlobalProperties", new object[] {
                        sessionId}, this.getOXOGlobalPropertiesOperationCompleted, userState);
        }
        
        private void OngetOXOGlobalPropertiesOperationCompleted(object arg) {
            if ((this.getOXOGlobalPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOGlobalPropertiesCompleted(this, new getOXOGlobalPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public RallarexStatus setOXOGlobalProperties(OXOGlobalPropertiesInvoke invoke) {
            object[] results = this.Invoke("setOXOGlobalProperties", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginsetOXOGlobalProperties(OXOGlobalPropertiesInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setOXOGlobalProperties", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EndsetOXOGlobalProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void setOXOGlobalPropertiesAsync(OXOGlobalPropertiesInvoke invoke) {
            this.setOXOGlobalPropertiesAsync(invoke, null);
        }
        
        public void setOXOGlobalPropertiesAsync(OXOGlobalPropertiesInvoke invoke, object userState) {
            if ((this.setOXOGlobalPropertiesOperationCompleted == null)) {
                this.setOXOGlobalPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOXOGlobalPropertiesOperationCompleted);
            }
            this.InvokeAsync("setOXOGlobalProperties", new object[] {
                        invoke}, this.setOXOGlobalPropertiesOperationCompleted, userState);
        }
        
        private void OnsetOXOGlobalPropertiesOperationCompleted(object arg) {
            if ((this.setOXOGlobalPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setOXOGlobalPropertiesCompleted(this, new setOXOGlobalPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public OXOTimeResult getOXOTime(System.DateTime remoteTime) {
            object[] results = this.Invoke("getOXOTime", new object[] {
                        remoteTime});
            return ((OXOTimeResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOTime(System.DateTime remoteTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOTime", new object[] {
                        remoteTime}, callback, asyncState);
        }
        
        public OXOTimeResult EndgetOXOTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OXOTimeResult)(results[0]));
        }
        
        public void getOXOTimeAsync(System.DateTime remoteTime) {
            this.getOXOTimeAsync(remoteTime, null);
        }
        
        public void getOXOTimeAsync(System.DateTime remoteTime, object userState) {
            if ((this.getOXOTimeOperationCompleted == null)) {
                this.getOXOTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOTimeOperationCompleted);
            }
            this.InvokeAsync("getOXOTime", new object[] {
                        remoteTime}, this.getOXOTimeOperationCompleted, userState);
        }
        
        private void OngetOXOTimeOperationCompleted(object arg) {
            if ((this.getOXOTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOTimeCompleted(this, new getOXOTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexStatus setOXOTime(setOXOTimeInvoke invoke) {
            object[] results = this.Invoke("setOXOTime", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginsetOXOTime(setOXOTimeInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setOXOTime", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EndsetOXOTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void setOXOTimeAsync(setOXOTimeInvoke invoke) {
            this.setOXOTimeAsync(invoke, null);
        }
        
        public void setOXOTimeAsync(setOXOTimeInvoke invoke, object userState) {
            if ((this.setOXOTimeOperationCompleted == null)) {
                this.setOXOTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOXOTimeOperationCompleted);
            }
            this.InvokeAsync("setOXOTime", new object[] {
                        invoke}, this.setOXOTimeOperationCompleted, userState);
        }
        
        private void OnsetOXOTimeOperationCompleted(object arg) {
            if ((this.setOXOTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setOXOTimeCompleted(this, new setOXOTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public OXOuserProfileResult getOXOUserProfile(getOXOuserProfileInvoke invoke) {
            object[] results = this.Invoke("getOXOUserProfile", new object[] {
                        invoke});
            return ((OXOuserProfileResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOUserProfile(getOXOuserProfileInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOUserProfile", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public OXOuserProfileResult EndgetOXOUserProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OXOuserProfileResult)(results[0]));
        }
        
        public void getOXOUserProfileAsync(getOXOuserProfileInvoke invoke) {
            this.getOXOUserProfileAsync(invoke, null);
        }
        
        public void getOXOUserProfileAsync(getOXOuserProfileInvoke invoke, object userState) {
            if ((this.getOXOUserProfileOperationCompleted == null)) {
                this.getOXOUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOUserProfileOperationCompleted);
            }
            this.InvokeAsync("getOXOUserProfile", new object[] {
                        invoke}, this.getOXOUserProfileOperationCompleted, userState);
        }
        
        private void OngetOXOUserProfileOperationCompleted(object arg) {
            if ((this.getOXOUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOUserProfileCompleted(this, new getOXOUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public AdminStatus setOXOUserProfile(setOXOUserProfileInvoke invoke) {
            object[] results = this.Invoke("setOXOUserProfile", new object[] {
                        invoke});
            return ((AdminStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginsetOXOUserProfile(setOXOUserProfileInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setOXOUserProfile", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public AdminStatus EndsetOXOUserProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdminStatus)(results[0]));
        }
        
        public void setOXOUserProfileAsync(setOXOUserProfileInvoke invoke) {
            this.setOXOUserProfileAsync(invoke, null);
        }
        
        public void setOXOUserProfileAsync(setOXOUserProfileInvoke invoke, object userState) {
            if ((this.setOXOUserProfileOperationCompleted == null)) {
                this.setOXOUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOXOUserProfileOperationCompleted);
            }
            this.InvokeAsync("setOXOUserProfile", new object[] {
                        invoke}, this.setOXOUserProfileOperationCompleted, userState);
        }
        
        private void OnsetOXOUserProfileOperationCompleted(object arg) {
            if ((this.setOXOUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setOXOUserProfileCompleted(this, new setOXOUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("GetLicense", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexGetLicenseResult GetLicense(string sessionId) {
            object[] results = this.Invoke("GetLicense", new object[] {
                        sessionId});
            return ((RallarexGetLicenseResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLicense(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicense", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public RallarexGetLicenseResult EndGetLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexGetLicenseResult)(results[0]));
        }
        
        public void GetLicenseAsync(string sessionId) {
            this.GetLicenseAsync(sessionId, null);
        }
        
        public void GetLicenseAsync(string sessionId, object userState) {
            if ((this.GetLicenseOperationCompleted == null)) {
                this.GetLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseOperationCompleted);
            }
            this.InvokeAsync("GetLicense", new object[] {
                        sessionId}, this.GetLicenseOperationCompleted, userState);
        }
        
        private void OnGetLicenseOperationCompleted(object arg) {
            if ((this.GetLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseCompleted(this, new GetLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("FreeLicense", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexStatus FreeLicense(string sessionId) {
            object[] results = this.Invoke("FreeLicense", new object[] {
                        sessionId});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginFreeLicense(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FreeLicense", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public RallarexStatus EndFreeLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void FreeLicenseAsync(string sessionId) {
            this.FreeLicenseAsync(sessionId, null);
        }
        
        public void FreeLicenseAsync(string sessionId, object userState) {
            if ((this.FreeLicenseOperationCompleted == null)) {
                this.FreeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFreeLicenseOperationCompleted);
            }
            this.InvokeAsync("FreeLicense", new object[] {
                        sessionId}, this.FreeLicenseOperationCompleted, userState);
        }
        
        private void OnFreeLicenseOperationCompleted(object arg) {
            if ((this.FreeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FreeLicenseCompleted(this, new FreeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("FreeLicense", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexLicenseAppInfo GetLicenseInfo(string sessionId, ushort licType, ushort licId) {
            object[] results = this.Invoke("GetLicenseInfo", new object[] {
                        sessionId,
                        licType,
                        licId});
            return ((RallarexLicenseAppInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLicenseInfo(string sessionId, ushort licType, ushort licId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseInfo", new object[] {
                        sessionId,
                        licType,
                        licId}, callback, asyncState);
        }
        
        public RallarexLicenseAppInfo EndGetLicenseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexLicenseAppInfo)(results[0]));
        }
        
        public void GetLicenseInfoAsync(string sessionId, ushort licType, ushort licId) {
            this.GetLicenseInfoAsync(sessionId, licType, licId, null);
        }
        
        public void GetLicenseInfoAsync(string sessionId, ushort licType, ushort licId, object userState) {
            if ((this.GetLicenseInfoOperationCompleted == null)) {
                this.GetLicenseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseInfoOperationCompleted);
            }
            this.InvokeAsync("GetLicenseInfo", new object[] {
                        sessionId,
                        licType,
                        licId}, this.GetLicenseInfoOperationCompleted, userState);
        }
        
        private void OnGetLicenseInfoOperationCompleted(object arg) {
            if ((this.GetLicenseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseInfoCompleted(this, new GetLicenseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAPIVersion(string sessionId) {
            object[] results = this.Invoke("getAPIVersion", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAPIVersion(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAPIVersion", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public string EndgetAPIVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAPIVersionAsync(string sessionId) {
            this.getAPIVersionAsync(sessionId, null);
        }
        
        public void getAPIVersionAsync(string sessionId, object userState) {
            if ((this.getAPIVersionOperationCompleted == null)) {
                this.getAPIVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAPIVersionOperationCompleted);
            }
            this.InvokeAsync("getAPIVersion", new object[] {
                        sessionId}, this.getAPIVersionOperationCompleted, userState);
        }
        
        private void OngetAPIVersionOperationCompleted(object arg) {
            if ((this.getAPIVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAPIVersionCompleted(this, new getAPIVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public GetNetworkGlobalPropertiesResult getNetworkGlobalProperties(string sessionId) {
            object[] results = this.Invoke("getNetworkGlobalProperties", new object[] {
                        sessionId});
            return ((GetNetworkGlobalPropertiesResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetNetworkGlobalProperties(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNetworkGlobalProperties", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public GetNetworkGlobalPropertiesResult EndgetNetworkGlobalProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetNetworkGlobalPropertiesResult)(results[0]));
        }
        
        public void getNetworkGlobalPropertiesAsync(string sessionId) {
            this.getNetworkGlobalPropertiesAsync(sessionId, null);
        }
        
        public void getNetworkGlobalPropertiesAsync(string sessionId, object userState) {
            if ((this.getNetworkGlobalPropertiesOperationCompleted == null)) {
                this.getNetworkGlobalPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNetworkGlobalPropertiesOperationCompleted);
            }
            this.InvokeAsync("getNetworkGlobalProperties", new object[] {
                        sessionId}, this.getNetworkGlobalPropertiesOperationCompleted, userState);
        }
        
        private void OngetNetworkGlobalPropertiesOperationCompleted(object arg) {
            if ((this.getNetworkGlobalPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNetworkGlobalPropertiesCompleted(this, new getNetworkGlobalPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public SetNetworkGlobalPropertiesResult setNetworkGlobalProperties(SetNetworkGlobalPropertiesInvoke invoke) {
            object[] results = this.Invoke("setNetworkGlobalProperties", new object[] {
                        invoke});
            return ((SetNetworkGlobalPropertiesResult)(results[0]));
        }
        
        public System.IAsyncResult BeginsetNetworkGlobalProperties(SetNetworkGlobalPropertiesInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setNetworkGlobalProperties", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public SetNetworkGlobalPropertiesResult EndsetNetworkGlobalProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetNetworkGlobalPropertiesResult)(results[0]));
        }
        
        public void setNetworkGlobalPropertiesAsync(SetNetworkGlobalPropertiesInvoke invoke) {
            this.setNetworkGlobalPropertiesAsync(invoke, null);
        }
        
        public void setNetworkGlobalPropertiesAsync(SetNetworkGlobalPropertiesInvoke invoke, object userState) {
            if ((this.setNetworkGlobalPropertiesOperationCompleted == null)) {
                this.setNetworkGlobalPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetNetworkGlobalPropertiesOperationCompleted);
            }
            this.InvokeAsync("setNetworkGlobalProperties", new object[] {
                        invoke}, this.setNetworkGlobalPropertiesOperationCompleted, userState);
        }
        
        private void OnsetNetworkGlobalPropertiesOperationCompleted(object arg) {
            if ((this.setNetworkGlobalPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setNetworkGlobalPropertiesCompleted(this, new setNetworkGlobalPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AddResult addNode(AddNodeInvoke invoke) {
            object[] results = this.Invoke("addNode", new object[] {
                        invoke});
            return ((AddResult)(results[0]));
        }
        
        public System.IAsyncResult BeginaddNode(AddNodeInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addNode", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public AddResult EndaddNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddResult)(results[0]));
        }
        
        public void addNodeAsync(AddNodeInvoke invoke) {
            this.addNodeAsync(invoke, null);
        }
        
        public void addNodeAsync(AddNodeInvoke invoke, object userState) {
            if ((this.addNodeOperationCompleted == null)) {
                this.addNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddNodeOperationCompleted);
            }
            this.InvokeAsync("addNode", new object[] {
                        invoke}, this.addNodeOperationCompleted, userState);
        }
        
        private void OnaddNodeOperationCompleted(object arg) {
            if ((this.addNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addNodeCompleted(this, new addNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexStatus setNode(SetNodeInvoke invoke) {
            object[] results = this.Invoke("setNode", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginsetNode(SetNodeInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setNode", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EndsetNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void setNodeAsync(SetNodeInvoke invoke) {
            this.setNodeAsync(invoke, null);
        }
        
        public void setNodeAsync(SetNodeInvoke invoke, object userState) {
            if ((this.setNodeOperationCompleted == null)) {
                this.setNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetNodeOperationCompleted);
            }
            this.InvokeAsync("setNode", new object[] {
                        invoke}, this.setNodeOperationCompleted, userState);
        }
        
        private void OnsetNodeOperationCompleted(object arg) {
            if ((this.setNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setNodeCompleted(this, new setNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexStatus deleteNode(DeleteNodeInvoke invoke) {
            object[] results = this.Invoke("deleteNode", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteNode(DeleteNodeInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteNode", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EnddeleteNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void deleteNodeAsync(DeleteNodeInvoke invoke) {
            this.deleteNodeAsync(invoke, null);
        }
        
        public void deleteNodeAsync(DeleteNodeInvoke invoke, object userState) {
            if ((this.deleteNodeOperationCompleted == null)) {
                this.deleteNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteNodeOperationCompleted);
            }
            this.InvokeAsync("deleteNode", new object[] {
                        invoke}, this.deleteNodeOperationCompleted, userState);
        }
        
        private void OndeleteNodeOperationCompleted(object arg) {
            if ((this.deleteNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteNodeCompleted(this, new deleteNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public GetOXOSecuritySettingsResult getOXOSecuritySettings(GetOXOSecuritySettingsInvoke invoke) {
            object[] results = this.Invoke("getOXOSecuritySettings", new object[] {
                        invoke});
            return ((GetOXOSecuritySettingsResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOSecuritySettings(GetOXOSecuritySettingsInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOSecuritySettings", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public GetOXOSecuritySettingsResult EndgetOXOSecuritySettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOXOSecuritySettingsResult)(results[0]));
        }
        
        public void getOXOSecuritySettingsAsync(GetOXOSecuritySettingsInvoke invoke) {
            this.getOXOSecuritySettingsAsync(invoke, null);
        }
        
        public void getOXOSecuritySettingsAsync(GetOXOSecuritySettingsInvoke invoke, object userState) {
            if ((this.getOXOSecuritySettingsOperationCompleted == null)) {
                this.getOXOSecuritySettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOSecuritySettingsOperationCompleted);
            }
            this.InvokeAsync("getOXOSecuritySettings", new object[] {
                        invoke}, this.getOXOSecuritySettingsOperationCompleted, userState);
        }
        
        private void OngetOXOSecuritySettingsOperationCompleted(object arg) {
            if ((this.getOXOSecuritySettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOSecuritySettingsCompleted(this, new getOXOSecuritySettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexStatus setOXOSecuritySettings(SetOXOSecuritySettingsInvoke invoke) {
            object[] results = this.Invoke("setOXOSecuritySettings", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginsetOXOSecuritySettings(SetOXOSecuritySettingsInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setOXOSecuritySettings", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EndsetOXOSecuritySettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void setOXOSecuritySettingsAsync(SetOXOSecuritySettingsInvoke invoke) {
            this.setOXOSecuritySettingsAsync(invoke, null);
        }
        
        public void setOXOSecuritySettingsAsync(SetOXOSecuritySettingsInvoke invoke, object userState) {
            if ((this.setOXOSecuritySettingsOperationCompleted == null)) {
                this.setOXOSecuritySettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOXOSecuritySettingsOperationCompleted);
            }
            this.InvokeAsync("setOXOSecuritySettings", new object[] {
                        invoke}, this.setOXOSecuritySettingsOperationCompleted, userState);
        }
        
        private void OnsetOXOSecuritySettingsOperationCompleted(object arg) {
            if ((this.setOXOSecuritySettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setOXOSecuritySettingsCompleted(this, new setOXOSecuritySettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public GetOXOUserStateResult getOXOUserState(GetOXOUserStateInvoke invoke) {
            object[] results = this.Invoke("getOXOUserState", new object[] {
                        invoke});
            return ((GetOXOUserStateResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOUserState(GetOXOUserStateInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOUserState", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public GetOXOUserStateResult EndgetOXOUserState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOXOUserStateResult)(results[0]));
        }
        
        public void getOXOUserStateAsync(GetOXOUserStateInvoke invoke) {
            this.getOXOUserStateAsync(invoke, null);
        }
        
        public void getOXOUserStateAsync(GetOXOUserStateInvoke invoke, object userState) {
            if ((this.getOXOUserStateOperationCompleted == null)) {
                this.getOXOUserStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOUserStateOperationCompleted);
            }
            this.InvokeAsync("getOXOUserState", new object[] {
                        invoke}, this.getOXOUserStateOperationCompleted, userState);
        }
        
        private void OngetOXOUserStateOperationCompleted(object arg) {
            if ((this.getOXOUserStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOUserStateCompleted(this, new getOXOUserStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public RallarexStatus setOXOUserState(SetOXOUserStateInvoke invoke) {
            object[] results = this.Invoke("setOXOUserState", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginsetOXOUserState(SetOXOUserStateInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setOXOUserState", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EndsetOXOUserState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void setOXOUserStateAsync(SetOXOUserStateInvoke invoke) {
            this.setOXOUserStateAsync(invoke, null);
        }
        
        public void setOXOUserStateAsync(SetOXOUserStateInvoke invoke, object userState) {
            if ((this.setOXOUserStateOperationCompleted == null)) {
                this.setOXOUserStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOXOUserStateOperationCompleted);
            }
            this.InvokeAsync("setOXOUserState", new object[] {
                        invoke}, this.setOXOUserStateOperationCompleted, userState);
        }
        
        private void OnsetOXOUserStateOperationCompleted(object arg) {
            if ((this.setOXOUserStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setOXOUserStateCompleted(this, new setOXOUserStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public GetNetworkGlobalPropertiesResult getNetworkGlobalPropertiesFromApp(string app) {
            object[] results = this.Invoke("getNetworkGlobalPropertiesFromApp", new object[] {
                        app});
            return ((GetNetworkGlobalPropertiesResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetNetworkGlobalPropertiesFromApp(string app, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNetworkGlobalPropertiesFromApp", new object[] {
                        app}, callback, asyncState);
        }
        
        public GetNetworkGlobalPropertiesResult EndgetNetworkGlobalPropertiesFromApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetNetworkGlobalPropertiesResult)(results[0]));
        }
        
        public void getNetworkGlobalPropertiesFromAppAsync(string app) {
            this.getNetworkGlobalPropertiesFromAppAsync(app, null);
        }
        
        public void getNetworkGlobalPropertiesFromAppAsync(string app, object userState) {
            if ((this.getNetworkGlobalPropertiesFromAppOperationCompleted == null)) {
                this.getNetworkGlobalPropertiesFromAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNetworkGlobalPropertiesFromAppOperationCompleted);
            }
            this.InvokeAsync("getNetworkGlobalPropertiesFromApp", new object[] {
                        app}, this.getNetworkGlobalPropertiesFromAppOperationCompleted, userState);
        }
        
        private void OngetNetworkGlobalPropertiesFromAppOperationCompleted(object arg) {
            if ((this.getNetworkGlobalPropertiesFromAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNetworkGlobalPropertiesFromAppCompleted(this, new getNetworkGlobalPropertiesFromAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public OXOGlobalPropertiesResult getOXOGlobalPropertiesFromApp(string app) {
            object[] results = this.Invoke("getOXOGlobalPropertiesFromApp", new object[] {
                        app});
            return ((OXOGlobalPropertiesResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOGlobalPropertiesFromApp(string app, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOGlobalPropertiesFromApp", new object[] {
                        app}, callback, asyncState);
        }
        
        public OXOGlobalPropertiesResult EndgetOXOGlobalPropertiesFromApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OXOGlobalPropertiesResult)(results[0]));
        }
        
        public void getOXOGlobalPropertiesFromAppAsync(string app) {
            this.getOXOGlobalPropertiesFromAppAsync(app, null);
        }
        
        public void getOXOGlobalPropertiesFromAppAsync(string app, object userState) {
            if ((this.getOXOGlobalPropertiesFromAppOperationCompleted == null)) {
                this.getOXOGlobalPropertiesFromAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOGlobalPropertiesFromAppOperationCompleted);
            }
            this.InvokeAsync("getOXOGlobalPropertiesFromApp", new object[] {
                        app}, this.getOXOGlobalPropertiesFromAppOperationCompleted, userState);
        }
        
        private void OngetOXOGlobalPropertiesFromAppOperationCompleted(object arg) {
            if ((this.getOXOGlobalPropertiesFromAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOGlobalPropertiesFromAppCompleted(this, new getOXOGlobalPropertiesFromAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAPIVersionFromApp(string app) {
            object[] results = this.Invoke("getAPIVersionFromApp", new object[] {
                        app});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAPIVersionFromApp(string app, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAPIVersionFromApp", new object[] {
                        app}, callback, asyncState);
        }
        
        public string EndgetAPIVersionFromApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAPIVersionFromAppAsync(string app) {
            this.getAPIVersionFromAppAsync(app, null);
        }
        
        public void getAPIVersionFromAppAsync(string app, object userState) {
            if ((this.getAPIVersionFromAppOperationCompleted == null)) {
                this.getAPIVersionFromAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAPIVersionFromAppOperationCompleted);
            }
            this.InvokeAsync("getAPIVersionFromApp", new object[] {
                        app}, this.getAPIVersionFromAppOperationCompleted, userState);
        }
        
        private void OngetAPIVersionFromAppOperationCompleted(object arg) {
            if ((this.getAPIVersionFromAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAPIVersionFromAppCompleted(this, new getAPIVersionFromAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public OXOuserProfileResult getOXOUserProfileFromApp(OXOUserFromAppInvoke app) {
            object[] results = this.Invoke("getOXOUserProfileFromApp", new object[] {
                        app});
            return ((OXOuserProfileResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOUserProfileFromApp(OXOUserFromAppInvoke app, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOUserProfileFromApp", new object[] {
                        app}, callback, asyncState);
        }
        
        public OXOuserProfileResult EndgetOXOUserProfileFromApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OXOuserProfileResult)(results[0]));
        }
        
        public void getOXOUserProfileFromAppAsync(OXOUserFromAppInvoke app) {
            this.getOXOUserProfileFromAppAsync(app, null);
        }
        
        public void getOXOUserProfileFromAppAsync(OXOUserFromAppInvoke app, object userState) {
            if ((this.getOXOUserProfileFromAppOperationCompleted == null)) {
                this.getOXOUserProfileFromAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOUserProfileFromAppOperationCompleted);
            }
            this.InvokeAsync("getOXOUserProfileFromApp", new object[] {
                        app}, this.getOXOUserProfileFromAppOperationCompleted, userState);
        }
        
        private void OngetOXOUserProfileFromAppOperationCompleted(object arg) {
            if ((this.getOXOUserProfileFromAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOUserProfileFromAppCompleted(this, new getOXOUserProfileFromAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public GetOXOUserStateResult getOXOUserStateFromApp(OXOUserFromAppInvoke app) {
            object[] results = this.Invoke("getOXOUserStateFromApp", new object[] {
                        app});
            return ((GetOXOUserStateResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOUserStateFromApp(OXOUserFromAppInvoke app, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOUserStateFromApp", new object[] {
                        app}, callback, asyncState);
        }
        
        public GetOXOUserStateResult EndgetOXOUserStateFromApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOXOUserStateResult)(results[0]));
        }
        
        public void getOXOUserStateFromAppAsync(OXOUserFromAppInvoke app) {
            this.getOXOUserStateFromAppAsync(app, null);
        }
        
        public void getOXOUserStateFromAppAsync(OXOUserFromAppInvoke app, object userState) {
            if ((this.getOXOUserStateFromAppOperationCompleted == null)) {
                this.getOXOUserStateFromAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOXOUserStateFromAppOperationCompleted);
            }
            this.InvokeAsync("getOXOUserStateFromApp", new object[] {
                        app}, this.getOXOUserStateFromAppOperationCompleted, userState);
        }
        
        private void OngetOXOUserStateFromAppOperationCompleted(object arg) {
            if ((this.getOXOUserStateFromAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOXOUserStateFromAppCompleted(this, new getOXOUserStateFromAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        public void dummyOperation(dummy result) {
            this.Invoke("dummyOperation", new object[] {
                        result});
        }
        
        public System.IAsyncResult BegindummyOperation(dummy result, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("dummyOperation", new object[] {
                        result}, callback, asyncState);
        }
        
        public void EnddummyOperation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void dummyOperationAsync(dummy result) {
            this.dummyOperationAsync(result, null);
        }
        
        public void dummyOperationAsync(dummy result, object userState) {
            if ((this.dummyOperationOperationCompleted == null)) {
                this.dummyOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OndummyOperationOperationCompleted);
            }
            this.InvokeAsync("dummyOperation", new object[] {
                        result}, this.dummyOperationOperationCompleted, userState);
        }
        
        private void OndummyOperationOperationCompleted(object arg) {
            if ((this.dummyOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dummyOperationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LDAPConnectorPropertiesResult getLDAPConnectorProperties(string sessionId) {
            object[] results = this.Invoke("getLDAPConnectorProperties", new object[] {
                        sessionId});
            return ((LDAPConnectorPropertiesResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetLDAPConnectorProperties(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLDAPConnectorProperties", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public LDAPConnectorPropertiesResult EndgetLDAPConnectorProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LDAPConnectorPropertiesResult)(results[0]));
        }
        
        public void getLDAPConnectorPropertiesAsync(string sessionId) {
            this.getLDAPConnectorPropertiesAsync(sessionId, null);
        }
        
        public void getLDAPConnectorPropertiesAsync(string sessionId, object userState) {
            if ((this.getLDAPConnectorPropertiesOperationCompleted == null)) {
                this.getLDAPConnectorPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLDAPConnectorPropertiesOperationCompleted);
            }
            this.InvokeAsync("getLDAPConnectorProperties", new object[] {
                        sessionId}, this.getLDAPConnectorPropertiesOperationCompleted, userState);
        }
        
        private void OngetLDAPConnectorPropertiesOperationCompleted(object arg) {
            if ((this.getLDAPConnectorPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLDAPConnectorPropertiesCompleted(this, new getLDAPConnectorPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public RallarexStatus setLDAPConnectorProperties(LDAPConnectorPropertiesInvoke invoke) {
            object[] results = this.Invoke("setLDAPConnectorProperties", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginsetLDAPConnectorProperties(LDAPConnectorPropertiesInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setLDAPConnectorProperties", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EndsetLDAPConnectorProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void setLDAPConnectorPropertiesAsync(LDAPConnectorPropertiesInvoke invoke) {
            this.setLDAPConnectorPropertiesAsync(invoke, null);
        }
        
        public void setLDAPConnectorPropertiesAsync(LDAPConnectorPropertiesInvoke invoke, object userState) {
            if ((this.setLDAPConnectorPropertiesOperationCompleted == null)) {
                this.setLDAPConnectorPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetLDAPConnectorPropertiesOperationCompleted);
            }
            this.InvokeAsync("setLDAPConnectorProperties", new object[] {
                        invoke}, this.setLDAPConnectorPropertiesOperationCompleted, userState);
        }
        
        private void OnsetLDAPConnectorPropertiesOperationCompleted(object arg) {
            if ((this.setLDAPConnectorPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setLDAPConnectorPropertiesCompleted(this, new setLDAPConnectorPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.alcatel.com/oxo", ResponseNamespace="http://xmlapi.alcatel.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public RallarexStatus testLDAPConnectorProperties(testLDAPConnectorPropertiesInvoke invoke) {
            object[] results = this.Invoke("testLDAPConnectorProperties", new object[] {
                        invoke});
            return ((RallarexStatus)(results[0]));
        }
        
        public System.IAsyncResult BegintestLDAPConnectorProperties(testLDAPConnectorPropertiesInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("testLDAPConnectorProperties", new object[] {
                        invoke}, callback, asyncState);
        }
        
        public RallarexStatus EndtestLDAPConnectorProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        public void testLDAPConnectorPropertiesAsync(testLDAPConnectorPropertiesInvoke invoke) {
            this.testLDAPConnectorPropertiesAsync(invoke, null);
        }
        
        public void testLDAPConnectorPropertiesAsync(testLDAPConnectorPropertiesInvoke invoke, object userState) {
            if ((this.testLDAPConnectorPropertiesOperationCompleted == null)) {
                this.testLDAPConnectorPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OntestLDAPConnectorPropertiesOperationCompleted);
            }
            this.InvokeAsync("testLDAPConnectorProperties", new object[] {
                        invoke}, this.testLDAPConnectorPropertiesOperationCompleted, userState);
        }
        
        private void OntestLDAPConnectorPropertiesOperationCompleted(object arg) {
            if ((this.testLDAPConnectorPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.testLDAPConnectorPropertiesCompleted(this, new testLDAPConnectorPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
