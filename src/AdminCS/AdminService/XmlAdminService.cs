namespace AdminCS.AdminService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="XmlAdminServiceSoap", Namespace="http://xmlapi.lormevan.com/admin")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PbxLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RejectedLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Line))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(User))]
    public class XmlAdminService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback loginAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoutAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPbxLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLineOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public XmlAdminService() {
            this.Url = "http://localhost:8080/services/XmlAdmin";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event loginAdminCompletedEventHandler loginAdminCompleted;
        
        /// <remarks/>
        public event logoutAdminCompletedEventHandler logoutAdminCompleted;
        
        /// <remarks/>
        public event getUsersCompletedEventHandler getUsersCompleted;
        
        /// <remarks/>
        public event getUserByNumberCompletedEventHandler getUserByNumberCompleted;
        
        /// <remarks/>
        public event setUsersCompletedEventHandler setUsersCompleted;
        
        /// <remarks/>
        public event deleteUsersCompletedEventHandler deleteUsersCompleted;
        
        /// <remarks/>
        public event getPbxLinesCompletedEventHandler getPbxLinesCompleted;
        
        /// <remarks/>
        public event getLineCompletedEventHandler getLineCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("loginAdmin", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginResult")]
        public RallarexLogonAdminResult loginAdmin(AdminLogin invoke) {
            object[] results = this.Invoke("loginAdmin", new object[] {
                        invoke});
            return ((RallarexLogonAdminResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginloginAdmin(AdminLogin invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("loginAdmin", new object[] {
                        invoke}, callback, asyncState);
        }
        
        /// <remarks/>
        public RallarexLogonAdminResult EndloginAdmin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexLogonAdminResult)(results[0]));
        }
        
        /// <remarks/>
        public void loginAdminAsync(AdminLogin invoke) {
            this.loginAdminAsync(invoke, null);
        }
        
        /// <remarks/>
        public void loginAdminAsync(AdminLogin invoke, object userState) {
            if ((this.loginAdminOperationCompleted == null)) {
                this.loginAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginAdminOperationCompleted);
            }
            this.InvokeAsync("loginAdmin", new object[] {
                        invoke}, this.loginAdminOperationCompleted, userState);
        }
        
        private void OnloginAdminOperationCompleted(object arg) {
            if ((this.loginAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginAdminCompleted(this, new loginAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("logoutAdmin", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public RallarexStatus logoutAdmin(string sessionId) {
            object[] results = this.Invoke("logoutAdmin", new object[] {
                        sessionId});
            return ((RallarexStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlogoutAdmin(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("logoutAdmin", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public RallarexStatus EndlogoutAdmin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RallarexStatus)(results[0]));
        }
        
        /// <remarks/>
        public void logoutAdminAsync(string sessionId) {
            this.logoutAdminAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void logoutAdminAsync(string sessionId, object userState) {
            if ((this.logoutAdminOperationCompleted == null)) {
                this.logoutAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogoutAdminOperationCompleted);
            }
            this.InvokeAsync("logoutAdmin", new object[] {
                        sessionId}, this.logoutAdminOperationCompleted, userState);
        }
        
        private void OnlogoutAdminOperationCompleted(object arg) {
            if ((this.logoutAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logoutAdminCompleted(this, new logoutAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getUsers", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UsersResult getUsers(GetUsersInvoke invoke) {
            object[] results = this.Invoke("getUsers", new object[] {
                        invoke});
            return ((UsersResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUsers(GetUsersInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUsers", new object[] {
                        invoke}, callback, asyncState);
        }
        
        /// <remarks/>
        public UsersResult EndgetUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UsersResult)(results[0]));
        }
        
        /// <remarks/>
        public void getUsersAsync(GetUsersInvoke invoke) {
            this.getUsersAsync(invoke, null);
        }
        
        /// <remarks/>
        public void getUsersAsync(GetUsersInvoke invoke, object userState) {
            if ((this.getUsersOperationCompleted == null)) {
                this.getUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsersOperationCompleted);
            }
            this.InvokeAsync("getUsers", new object[] {
                        invoke}, this.getUsersOperationCompleted, userState);
        }
        
        private void OngetUsersOperationCompleted(object arg) {
            if ((this.getUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUsersCompleted(this, new getUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getUserByNumber", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UsersResult getUserByNumber(GetUserByNumberInvoke invoke) {
            object[] results = this.Invoke("getUserByNumber", new object[] {
                        invoke});
            return ((UsersResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserByNumber(GetUserByNumberInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserByNumber", new object[] {
                        invoke}, callback, asyncState);
        }
        
        /// <remarks/>
        public UsersResult EndgetUserByNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UsersResult)(results[0]));
        }
        
        /// <remarks/>
        public void getUserByNumberAsync(GetUserByNumberInvoke invoke) {
            this.getUserByNumberAsync(invoke, null);
        }
        
        /// <remarks/>
        public void getUserByNumberAsync(GetUserByNumberInvoke invoke, object userState) {
            if ((this.getUserByNumberOperationCompleted == null)) {
                this.getUserByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserByNumberOperationCompleted);
            }
            this.InvokeAsync("getUserByNumber", new object[] {
                        invoke}, this.getUserByNumberOperationCompleted, userState);
        }
        
        private void OngetUserByNumberOperationCompleted(object arg) {
            if ((this.getUserByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserByNumberCompleted(this, new getUserByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("setUsers", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AdminStatus setUsers(SetUsersInvoke invoke) {
            object[] results = this.Invoke("setUsers", new object[] {
                        invoke});
            return ((AdminStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsers(SetUsersInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setUsers", new object[] {
                        invoke}, callback, asyncState);
        }
        
        /// <remarks/>
        public AdminStatus EndsetUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdminStatus)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersAsync(SetUsersInvoke invoke) {
            this.setUsersAsync(invoke, null);
        }
        
        /// <remarks/>
        public void setUsersAsync(SetUsersInvoke invoke, object userState) {
            if ((this.setUsersOperationCompleted == null)) {
                this.setUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersOperationCompleted);
            }
            this.InvokeAsync("setUsers", new object[] {
                        invoke}, this.setUsersOperationCompleted, userState);
        }
        
        private void OnsetUsersOperationCompleted(object arg) {
            if ((this.setUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUsersCompleted(this, new setUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("deleteUsers", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AdminStatus deleteUsers(DeleteUsersInvoke invoke) {
            object[] results = this.Invoke("deleteUsers", new object[] {
                        invoke});
            return ((AdminStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteUsers(DeleteUsersInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteUsers", new object[] {
                        invoke}, callback, asyncState);
        }
        
        /// <remarks/>
        public AdminStatus EnddeleteUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdminStatus)(results[0]));
        }
        
        /// <remarks/>
        public void deleteUsersAsync(DeleteUsersInvoke invoke) {
            this.deleteUsersAsync(invoke, null);
        }
        
        /// <remarks/>
        public void deleteUsersAsync(DeleteUsersInvoke invoke, object userState) {
            if ((this.deleteUsersOperationCompleted == null)) {
                this.deleteUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUsersOperationCompleted);
            }
            this.InvokeAsync("deleteUsers", new object[] {
                        invoke}, this.deleteUsersOperationCompleted, userState);
        }
        
        private void OndeleteUsersOperationCompleted(object arg) {
            if ((this.deleteUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteUsersCompleted(this, new deleteUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getPbxLines", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public PbxLinesResult getPbxLines(GetPbxLinesInvoke invoke) {
            object[] results = this.Invoke("getPbxLines", new object[] {
                        invoke});
            return ((PbxLinesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPbxLines(GetPbxLinesInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPbxLines", new object[] {
                        invoke}, callback, asyncState);
        }
        
        /// <remarks/>
        public PbxLinesResult EndgetPbxLines(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PbxLinesResult)(results[0]));
        }
        
        /// <remarks/>
        public void getPbxLinesAsync(GetPbxLinesInvoke invoke) {
            this.getPbxLinesAsync(invoke, null);
        }
        
        /// <remarks/>
        public void getPbxLinesAsync(GetPbxLinesInvoke invoke, object userState) {
            if ((this.getPbxLinesOperationCompleted == null)) {
                this.getPbxLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPbxLinesOperationCompleted);
            }
            this.InvokeAsync("getPbxLines", new object[] {
                        invoke}, this.getPbxLinesOperationCompleted, userState);
        }
        
        private void OngetPbxLinesOperationCompleted(object arg) {
            if ((this.getPbxLinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPbxLinesCompleted(this, new getPbxLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getLine", RequestNamespace="http://xmlapi.lormevan.com/admin", ResponseNamespace="http://xmlapi.lormevan.com/admin")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public PbxLinesResult getLine(GetLineInvoke invoke) {
            object[] results = this.Invoke("getLine", new object[] {
                        invoke});
            return ((PbxLinesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLine(GetLineInvoke invoke, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLine", new object[] {
                        invoke}, callback, asyncState);
        }
        
        /// <remarks/>
        public PbxLinesResult EndgetLine(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PbxLinesResult)(results[0]));
        }
        
        /// <remarks/>
        public void getLineAsync(GetLineInvoke invoke) {
            this.getLineAsync(invoke, null);
        }
        
        /// <remarks/>
        public void getLineAsync(GetLineInvoke invoke, object userState) {
            if ((this.getLineOperationCompleted == null)) {
                this.getLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLineOperationCompleted);
            }
            this.InvokeAsync("getLine", new object[] {
                        invoke}, this.getLineOperationCompleted, userState);
        }
        
        private void OngetLineOperationCompleted(object arg) {
            if ((this.getLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLineCompleted(this, new getLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class AdminLogin {

        private string loginNameField;
        
        private string passwordField;

        /// <remarks/>
        public string loginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class GetLineInvoke {

        private string sessionIdField;

        private string lineField;

        /// <remarks/>
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        /// <remarks/>
        public string line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class PbxLine {

		private string dirNumberField;

		private string nameField;

		private string firstNameField;

		private string setTypeField;

		private string vmailNumberField;

		private string vmailTypeField;

		private string languageField;

		private bool softPhoneField;




        /// <remarks/>
        public string dirNumber {
            get {
                return this.dirNumberField;
            }
            set {
                this.dirNumberField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string setType {
            get {
                return this.setTypeField;
            }
            set {
                this.setTypeField = value;
            }
        }
        
        /// <remarks/>
        public string vmailNumber {
            get {
                return this.vmailNumberField;
            }
            set {
                this.vmailNumberField = value;
            }
        }
        
        /// <remarks/>
        public string vmailType {
            get {
                return this.vmailTypeField;
            }
            set {
                this.vmailTypeField = value;
            }
        }
        
        /// <remarks/>
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public bool softPhone {
            get {
                return this.softPhoneField;
            }
            set {
                this.softPhoneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class PbxLinesResult {
        
        private RallarexStatus statusField;
        
        private int totalField;
        
        private PbxLine[] pbxLinesField;
        
        /// <remarks/>
        public RallarexStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public int total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public PbxLine[] pbxLines {
            get {
                return this.pbxLinesField;
            }
            set {
                this.pbxLinesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class RallarexStatus {

        private int codeField;

        private string labelField;

        /// <remarks/>
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class GetPbxLinesInvoke {
        
        private string sessionIdField;
        
        private string firstLineField;
        
        private string lastLineField;
        
        /// <remarks/>
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        /// <remarks/>
        public string firstLine {
            get {
                return this.firstLineField;
            }
            set {
                this.firstLineField = value;
            }
        }
        
        /// <remarks/>
        public string lastLine {
            get {
                return this.lastLineField;
            }
            set {
                this.lastLineField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class DeleteUsersInvoke {
        
        private string sessionIdField;
        
        private string[] usersField;
        
        /// <remarks/>
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        /// <remarks/>
        public string[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public class RejectedLine {
        private string dirNumberField;
        private License licenseField;

        /// <remarks/>
        public string dirNumber {
            get {
                return this.dirNumberField;
            }
            set {
                this.dirNumberField = value;
            }
        }

        /// <remarks/>
        public License license {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void loginAdminCompletedEventHandler(object sender, loginAdminCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class loginAdminCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal loginAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RallarexLogonAdminResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RallarexLogonAdminResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void logoutAdminCompletedEventHandler(object sender, logoutAdminCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class logoutAdminCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal logoutAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RallarexStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RallarexStatus)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getUsersCompletedEventHandler(object sender, getUsersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UsersResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UsersResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getUserByNumberCompletedEventHandler(object sender, getUserByNumberCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserByNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserByNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UsersResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UsersResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setUsersCompletedEventHandler(object sender, setUsersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AdminStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AdminStatus)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void deleteUsersCompletedEventHandler(object sender, deleteUsersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal deleteUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AdminStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AdminStatus)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPbxLinesCompletedEventHandler(object sender, getPbxLinesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPbxLinesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPbxLinesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public PbxLinesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PbxLinesResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getLineCompletedEventHandler(object sender, getLineCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public PbxLinesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PbxLinesResult)(this.results[0]));
            }
        }
    }
}
