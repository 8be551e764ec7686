namespace AdminCS.AdminService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdminStatus {
        
        private RallarexStatus statusField;
        
        private RejectedLine[] contentField;
        
        public RallarexStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public RejectedLine[] content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SetUsersInvoke {
        
        private string sessionIdField;
        
        private User[] usersField;
        
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class User {
        
        private string nameField;
        
        private string firstNameField;
        
        private string loginNameField;
        
        private string passwordField;
        
        private string mainNumberField;
        
        private int tsaIdField;
        
        private PwdStatus pwdStatusField;
        
        private Line[] linesField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string loginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string mainNumber {
            get {
                return this.mainNumberField;
            }
            set {
                this.mainNumberField = value;
            }
        }
        
        public int tsaId {
            get {
                return this.tsaIdField;
            }
            set {
                this.tsaIdField = value;
            }
        }
        
        public PwdStatus pwdStatus {
            get {
                return this.pwdStatusField;
            }
            set {
                this.pwdStatusField = value;
            }
        }
        
        public Line[] lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Line {
        
        private string dirNumberField;
        
        private License licenseField;
        
        private bool nomadicField;
        
        private bool nomadicOnPersonalSetField;
        
        private bool nomadicOnVoipField;
        
        private bool nomadicDynamicCnxField;
        
        private bool nomadicStaticCnxField;
        
        private bool autoOrigField;
        
        private string setTypeField;
        
        private string secretCodeField;
        
        private int facCategoryField;
        
        private string pinField;
        
        private bool withSecCodeField;
        
        private string tandemField;
        
        private bool tandemMainField;
        
        private string vmailNumberField;
        
        private string vmailTypeField;
        
        public string dirNumber {
            get {
                return this.dirNumberField;
            }
            set {
                this.dirNumberField = value;
            }
        }
        
        public License license {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        public bool nomadic {
            get {
                return this.nomadicField;
            }
            set {
                this.nomadicField = value;
            }
        }
        
        public bool nomadicOnPersonalSet {
            get {
                return this.nomadicOnPersonalSetField;
            }
            set {
                this.nomadicOnPersonalSetField = value;
            }
        }
        
        public bool nomadicOnVoip {
            get {
                return this.nomadicOnVoipField;
            }
            set {
                this.nomadicOnVoipField = value;
            }
        }
        
        public bool nomadicDynamicCnx {
            get {
                return this.nomadicDynamicCnxField;
            }
            set {
                this.nomadicDynamicCnxField = value;
            }
        }
        
        public bool nomadicStaticCnx {
            get {
                return this.nomadicStaticCnxField;
            }
            set {
                this.nomadicStaticCnxField = value;
            }
        }
        
        public bool autoOrig {
            get {
                return this.autoOrigField;
            }
            set {
                this.autoOrigField = value;
            }
        }
        
        public string setType {
            get {
                return this.setTypeField;
            }
            set {
                this.setTypeField = value;
            }
        }
        
        public string secretCode {
            get {
                return this.secretCodeField;
            }
            set {
                this.secretCodeField = value;
            }
        }
        
        public int facCategory {
            get {
                return this.facCategoryField;
            }
            set {
                this.facCategoryField = value;
            }
        }
        
        public string pin {
            get {
                return this.pinField;
            }
            set {
                this.pinField = value;
            }
        }
        
        public bool withSecCode {
            get {
                return this.withSecCodeField;
            }
            set {
                this.withSecCodeField = value;
            }
        }
        
        public string tandem {
            get {
                return this.tandemField;
            }
            set {
                this.tandemField = value;
            }
        }
        
        public bool tandemMain {
            get {
                return this.tandemMainField;
            }
            set {
                this.tandemMainField = value;
            }
        }
        
        public string vmailNumber {
            get {
                return this.vmailNumberField;
            }
            set {
                this.vmailNumberField = value;
            }
        }
        
        public string vmailType {
            get {
                return this.vmailTypeField;
            }
            set {
                this.vmailTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUserByNumberInvoke {
        
        private string sessionIdField;
        
        private string dirNumberField;
        
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        public string dirNumber {
            get {
                return this.dirNumberField;
            }
            set {
                this.dirNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UsersResult {
        
        private RallarexStatus statusField;
        
        private int totalField;
        
        private User[] usersField;
        
        public RallarexStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUsersInvoke {
        
        private string sessionIdField;
        
        private int indexField;
        
        private int nbItemsField;
        
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        public int nbItems {
            get {
                return this.nbItemsField;
            }
            set {
                this.nbItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapType(Namespace="http://xmlapi.lormevan.com/admin/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RallarexLogonAdminResult {
        
        private RallarexStatus statusField;
        
        private string sessionIdField;
        
        public RallarexStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public enum PwdStatus {

        Default,

        Configured,

        ToChange,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/admin/types")]
    public enum License {

        None,

        Basic,

        Premium,
    }
}
