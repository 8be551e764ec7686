namespace CSBase.OxoServiceOXO400 {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="XmlOxoServiceSoap", Namespace="http://xmlapi.lormevan.com/oxo")]
    public class XmlOxoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getOXOGlobalPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOXOGlobalPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOXOUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOXOUserProfileOperationCompleted;
        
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
        
        public event getOXOUserProfileCompletedEventHandler getOXOUserProfileCompleted;
        
        public event setOXOUserProfileCompletedEventHandler setOXOUserProfileCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.lormevan.com/oxo", ResponseNamespace="http://xmlapi.lormevan.com/oxo")]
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.lormevan.com/oxo", ResponseNamespace="http://xmlapi.lormevan.com/oxo")]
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.lormevan.com/oxo", ResponseNamespace="http://xmlapi.lormevan.com/oxo")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public OXOTimeResult getOXOTime(string remoteTime) {
            object[] results = this.Invoke("getOXOTime", new object[] {
                        remoteTime});
            return ((OXOTimeResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetOXOTime(string remoteTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOXOTime", new object[] {
                        remoteTime}, callback, asyncState);
        }
        
        public OXOTimeResult EndgetOXOTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OXOTimeResult)(results[0]));
        }
        
        public void getOXOTimeAsync(string remoteTime) {
            this.getOXOTimeAsync(remoteTime, null);
        }
        
        public void getOXOTimeAsync(string remoteTime, object userState) {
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.lormevan.com/oxo", ResponseNamespace="http://xmlapi.lormevan.com/oxo")]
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("privateOxo", RequestNamespace="http://xmlapi.lormevan.com/oxo", ResponseNamespace="http://xmlapi.lormevan.com/oxo")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class RallarexStatus {

        private int codeField;

        private string labelField;

        public int code {
            get => this.codeField;
            set => this.codeField = value;
        }

        public string label {
            get => this.labelField;
            set => this.labelField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class AdminStatus {

        private RallarexStatus statusField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class OXOGlobalPropertiesResult {

        private RallarexStatus statusField;

        private OXOGlobalProperties oxoGlobalPropertiesField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public OXOGlobalProperties oxoGlobalProperties {
            get => this.oxoGlobalPropertiesField;
            set => this.oxoGlobalPropertiesField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class setOXOUserProfileInvoke {

        private string sessionIdField;

        private string loginNameField;

        private OXOuserProfile oxoUserProfileField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
        }

        public OXOuserProfile oxoUserProfile {
            get => this.oxoUserProfileField;
            set => this.oxoUserProfileField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getOXOGlobalPropertiesCompletedEventHandler(object sender, getOXOGlobalPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setOXOGlobalPropertiesCompletedEventHandler(object sender, setOXOGlobalPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getOXOTimeCompletedEventHandler(object sender, getOXOTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getOXOUserProfileCompletedEventHandler(object sender, getOXOUserProfileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setOXOUserProfileCompletedEventHandler(object sender, setOXOUserProfileCompletedEventArgs e);
}
