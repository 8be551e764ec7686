namespace CSBase.OxoService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;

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
    public class Status {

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
    public class RejectedLine {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class ShortOXOUser {

        private string nameField;

        private string name2Field;

        private string firstNameField;

        private string firstName2Field;

        private string loginNameField;

        private string mainNumberField;

        private string siteField;

        private long pwdStatusField;

        private string extension1Field;

        private string extension2Field;

        private string extension3Field;

        public string name {
            get => this.nameField;
            set => this.nameField = value;
        }

        public string name2 {
            get => this.name2Field;
            set => this.name2Field = value;
        }

        public string firstName {
            get => this.firstNameField;
            set => this.firstNameField = value;
        }

        public string firstName2 {
            get => this.firstName2Field;
            set => this.firstName2Field = value;
        }

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
        }

        public string mainNumber {
            get => this.mainNumberField;
            set => this.mainNumberField = value;
        }

        public string site {
            get => this.siteField;
            set => this.siteField = value;
        }

        public long pwdStatus {
            get => this.pwdStatusField;
            set => this.pwdStatusField = value;
        }

        public string extension1 {
            get => this.extension1Field;
            set => this.extension1Field = value;
        }

        public string extension2 {
            get => this.extension2Field;
            set => this.extension2Field = value;
        }

        public string extension3 {
            get => this.extension3Field;
            set => this.extension3Field = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class OXOGlobalProperties {

        private string guidField;

        private string nameField;

        private string ipAddressField;

        private long httpPortField;

        private long httpsPortField;

        private long siteTypeField;

        private System.DateTime lastSyncDateField;

        private string syncInfoField;

        private long localPbkStateField;

        private string modemNumberField;

        private long v24portField;

        private string api_versionField;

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

        private string[] availableLanguagesField;

        private ShortOXOUser[] shortOXOUserField;

        private string extension1Field;

        private string extension2Field;

        private string extension3Field;

        public string guid {
            get => this.guidField;
            set => this.guidField = value;
        }

        public string name {
            get => this.nameField;
            set => this.nameField = value;
        }

        public string ipAddress {
            get => this.ipAddressField;
            set => this.ipAddressField = value;
        }

        public long httpPort {
            get => this.httpPortField;
            set => this.httpPortField = value;
        }

        public long httpsPort {
            get => this.httpsPortField;
            set => this.httpsPortField = value;
        }

        public long siteType {
            get => this.siteTypeField;
            set => this.siteTypeField = value;
        }

        public System.DateTime lastSyncDate {
            get => this.lastSyncDateField;
            set => this.lastSyncDateField = value;
        }

        public string syncInfo {
            get => this.syncInfoField;
            set => this.syncInfoField = value;
        }

        public long localPbkState {
            get => this.localPbkStateField;
            set => this.localPbkStateField = value;
        }

        public string modemNumber {
            get => this.modemNumberField;
            set => this.modemNumberField = value;
        }

        public long v24port {
            get => this.v24portField;
            set => this.v24portField = value;
        }

        public string api_version {
            get => this.api_versionField;
            set => this.api_versionField = value;
        }

        public string oxo_release {
            get => this.oxo_releaseField;
            set => this.oxo_releaseField = value;
        }

        public string oxo_cpuid {
            get => this.oxo_cpuidField;
            set => this.oxo_cpuidField = value;
        }

        public string onlineUpdate_url {
            get => this.onlineUpdate_urlField;
            set => this.onlineUpdate_urlField = value;
        }

        public long defaultOnlineUpdate_enabled {
            get => this.defaultOnlineUpdate_enabledField;
            set => this.defaultOnlineUpdate_enabledField = value;
        }

        public long defaultOnlineUpdate_byUser {
            get => this.defaultOnlineUpdate_byUserField;
            set => this.defaultOnlineUpdate_byUserField = value;
        }

        public long defaultOnlineUpdate_check {
            get => this.defaultOnlineUpdate_checkField;
            set => this.defaultOnlineUpdate_checkField = value;
        }

        public long defaultOnlineUpdate_auto {
            get => this.defaultOnlineUpdate_autoField;
            set => this.defaultOnlineUpdate_autoField = value;
        }

        public long onlineUpdate_oneTouchUpdate {
            get => this.onlineUpdate_oneTouchUpdateField;
            set => this.onlineUpdate_oneTouchUpdateField = value;
        }

        public string onlineUpdate_path {
            get => this.onlineUpdate_pathField;
            set => this.onlineUpdate_pathField = value;
        }

        public long onlineUpdate_lan {
            get => this.onlineUpdate_lanField;
            set => this.onlineUpdate_lanField = value;
        }

        public string pimphony_lastVersion {
            get => this.pimphony_lastVersionField;
            set => this.pimphony_lastVersionField = value;
        }

        public long defaultVmailNotificationOptions {
            get => this.defaultVmailNotificationOptionsField;
            set => this.defaultVmailNotificationOptionsField = value;
        }

        public long defaultCallNotificationOptions {
            get => this.defaultCallNotificationOptionsField;
            set => this.defaultCallNotificationOptionsField = value;
        }

        public long defaultPimphony_profil {
            get => this.defaultPimphony_profilField;
            set => this.defaultPimphony_profilField = value;
        }

        public long defaultPimphony_topology {
            get => this.defaultPimphony_topologyField;
            set => this.defaultPimphony_topologyField = value;
        }

        public string oxo_customerIDName {
            get => this.oxo_customerIDNameField;
            set => this.oxo_customerIDNameField = value;
        }

        public string oxo_customerIDAddress {
            get => this.oxo_customerIDAddressField;
            set => this.oxo_customerIDAddressField = value;
        }

        public string oxo_customerIDPerson {
            get => this.oxo_customerIDPersonField;
            set => this.oxo_customerIDPersonField = value;
        }

        public string oxo_customerPhone {
            get => this.oxo_customerPhoneField;
            set => this.oxo_customerPhoneField = value;
        }

        public string oxo_customerFax {
            get => this.oxo_customerFaxField;
            set => this.oxo_customerFaxField = value;
        }

        public string vmailNotification_server {
            get => this.vmailNotification_serverField;
            set => this.vmailNotification_serverField = value;
        }

        public long vmailNotification_inService {
            get => this.vmailNotification_inServiceField;
            set => this.vmailNotification_inServiceField = value;
        }

        public string voIpBoardAddress {
            get => this.voIpBoardAddressField;
            set => this.voIpBoardAddressField = value;
        }

        public string[] availableLanguages {
            get => this.availableLanguagesField;
            set => this.availableLanguagesField = value;
        }

        public ShortOXOUser[] shortOXOUser {
            get => this.shortOXOUserField;
            set => this.shortOXOUserField = value;
        }

        public string extension1 {
            get => this.extension1Field;
            set => this.extension1Field = value;
        }

        public string extension2 {
            get => this.extension2Field;
            set => this.extension2Field = value;
        }

        public string extension3 {
            get => this.extension3Field;
            set => this.extension3Field = value;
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
    public class OXOGlobalPropertiesInvoke {

        private string sessionIdField;

        private OXOGlobalProperties oxoGlobalPropertiesField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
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
    public class OXOTimeResult {

        private RallarexStatus statusField;

        private System.DateTime oXOTimeField;

        private string oXODiffTimeField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public System.DateTime OXOTime {
            get => this.oXOTimeField;
            set => this.oXOTimeField = value;
        }

        public string OXODiffTime {
            get => this.oXODiffTimeField;
            set => this.oXODiffTimeField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class setOXOTimeInvoke {

        private string sessionIdField;

        private System.DateTime oXOTimeField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public System.DateTime OXOTime {
            get => this.oXOTimeField;
            set => this.oXOTimeField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class OXOuserProfile {

        private string nameField;

        private string name2Field;

        private string firstNameField;

        private string firstName2Field;

        private string loginNameField;

        private string mainNumberField;

        private string siteField;

        private long pwdStatusField;

        private string setTypeField;

        private string tandemNumberField;

        private string vmailNumberField;

        private string vmailTypeField;

        private string emailAddressField;

        private string emailNotificationAddressField;

        private NotifyVoiceMailOptions vmailNotificationOptionsField;

        private long pimphony_typeField;

        private long pimphony_profilField;

        private long pimphony_topologyField;

        private string pimphony_macAddressField;

        private string pimphony_ipAddressField;

        private long onlineUpdate_enabledField;

        private long onlineUpdate_byUserField;

        private long onlineUpdate_checkField;

        private long onlineUpdate_autoField;

        private long onlineUpdate_toBeUpdatedField;

        private string pimphony_installedVersionField;

        private string pimphony_currentVersionField;

        private long pimphony_stateField;

        private long nomadicField;

        private NotifyCallLogOptions callNotificationOptionsField;

        private long user_stateField;

        private long rightsField;

        private string homePhoneNumberField;

        private string mobilePhoneNumberField;

        private string otherPhoneNumberField;

        private string extension1Field;

        private string extension2Field;

        private string extension3Field;

        public string name {
            get => this.nameField;
            set => this.nameField = value;
        }

        public string name2 {
            get => this.name2Field;
            set => this.name2Field = value;
        }

        public string firstName {
            get => this.firstNameField;
            set => this.firstNameField = value;
        }

        public string firstName2 {
            get => this.firstName2Field;
            set => this.firstName2Field = value;
        }

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
        }

        public string mainNumber {
            get => this.mainNumberField;
            set => this.mainNumberField = value;
        }

        public string site {
            get => this.siteField;
            set => this.siteField = value;
        }

        public long pwdStatus {
            get => this.pwdStatusField;
            set => this.pwdStatusField = value;
        }

        public string setType {
            get => this.setTypeField;
            set => this.setTypeField = value;
        }

        public string tandemNumber {
            get => this.tandemNumberField;
            set => this.tandemNumberField = value;
        }

        public string vmailNumber {
            get => this.vmailNumberField;
            set => this.vmailNumberField = value;
        }

        public string vmailType {
            get => this.vmailTypeField;
            set => this.vmailTypeField = value;
        }

        public string emailAddress {
            get => this.emailAddressField;
            set => this.emailAddressField = value;
        }

        public string emailNotificationAddress {
            get => this.emailNotificationAddressField;
            set => this.emailNotificationAddressField = value;
        }

        public NotifyVoiceMailOptions vmailNotificationOptions {
            get => this.vmailNotificationOptionsField;
            set => this.vmailNotificationOptionsField = value;
        }

        public long pimphony_type {
            get => this.pimphony_typeField;
            set => this.pimphony_typeField = value;
        }

        public long pimphony_profil {
            get => this.pimphony_profilField;
            set => this.pimphony_profilField = value;
        }

        public long pimphony_topology {
            get => this.pimphony_topologyField;
            set => this.pimphony_topologyField = value;
        }

        public string pimphony_macAddress {
            get => this.pimphony_macAddressField;
            set => this.pimphony_macAddressField = value;
        }

        public string pimphony_ipAddress {
            get => this.pimphony_ipAddressField;
            set => this.pimphony_ipAddressField = value;
        }

        public long onlineUpdate_enabled {
            get => this.onlineUpdate_enabledField;
            set => this.onlineUpdate_enabledField = value;
        }

        public long onlineUpdate_byUser {
            get => this.onlineUpdate_byUserField;
            set => this.onlineUpdate_byUserField = value;
        }

        public long onlineUpdate_check {
            get => this.onlineUpdate_checkField;
            set => this.onlineUpdate_checkField = value;
        }

        public long onlineUpdate_auto {
            get => this.onlineUpdate_autoField;
            set => this.onlineUpdate_autoField = value;
        }

        public long onlineUpdate_toBeUpdated {
            get => this.onlineUpdate_toBeUpdatedField;
            set => this.onlineUpdate_toBeUpdatedField = value;
        }

        public string pimphony_installedVersion {
            get => this.pimphony_installedVersionField;
            set => this.pimphony_installedVersionField = value;
        }

        public string pimphony_currentVersion {
            get => this.pimphony_currentVersionField;
            set => this.pimphony_currentVersionField = value;
        }

        public long pimphony_state {
            get => this.pimphony_stateField;
            set => this.pimphony_stateField = value;
        }

        public long nomadic {
            get => this.nomadicField;
            set => this.nomadicField = value;
        }

        public NotifyCallLogOptions callNotificationOptions {
            get => this.callNotificationOptionsField;
            set => this.callNotificationOptionsField = value;
        }

        public long user_state {
            get => this.user_stateField;
            set => this.user_stateField = value;
        }

        public long rights {
            get => this.rightsField;
            set => this.rightsField = value;
        }

        public string homePhoneNumber {
            get => this.homePhoneNumberField;
            set => this.homePhoneNumberField = value;
        }

        public string mobilePhoneNumber {
            get => this.mobilePhoneNumberField;
            set => this.mobilePhoneNumberField = value;
        }

        public string otherPhoneNumber {
            get => this.otherPhoneNumberField;
            set => this.otherPhoneNumberField = value;
        }

        public string extension1 {
            get => this.extension1Field;
            set => this.extension1Field = value;
        }

        public string extension2 {
            get => this.extension2Field;
            set => this.extension2Field = value;
        }

        public string extension3 {
            get => this.extension3Field;
            set => this.extension3Field = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class NotifyVoiceMailOptions {

        private bool notifyField;

        private bool urlField;

        private bool attachmentField;

        private bool autodeleteField;

        public bool notify {
            get => this.notifyField;
            set => this.notifyField = value;
        }

        public bool url {
            get => this.urlField;
            set => this.urlField = value;
        }

        public bool attachment {
            get => this.attachmentField;
            set => this.attachmentField = value;
        }

        public bool autodelete {
            get => this.autodeleteField;
            set => this.autodeleteField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class NotifyCallLogOptions {

        private bool notifyField;

        private bool incomingField;

        private bool outgoingField;

        private bool internalField;

        private bool externalField;

        private bool unansweredField;

        public bool notify {
            get => this.notifyField;
            set => this.notifyField = value;
        }

        public bool incoming {
            get => this.incomingField;
            set => this.incomingField = value;
        }

        public bool outgoing {
            get => this.outgoingField;
            set => this.outgoingField = value;
        }

        public bool @internal {
            get => this.internalField;
            set => this.internalField = value;
        }

        public bool external {
            get => this.externalField;
            set => this.externalField = value;
        }

        public bool unanswered {
            get => this.unansweredField;
            set => this.unansweredField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class OXOuserProfileResult {

        private RallarexStatus statusField;

        private OXOuserProfile oxoUserProfileField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public OXOuserProfile oxoUserProfile {
            get => this.oxoUserProfileField;
            set => this.oxoUserProfileField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class getOXOuserProfileInvoke {

        private string sessionIdField;

        private string loginNameField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class OXOUserFromAppInvoke {

        private string loginNameField;

        private string appField;

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
        }

        public string app {
            get => this.appField;
            set => this.appField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class RallarexGetLicenseResult {

        public ushort licSoftRelease;

        private RallarexStatus statusField;

        private RallarexLicenseResultInfo resultField;

        private RallarexLicenseType licTypeField;

        private RallarexProfileType licAppRequestedField;

        private RallarexProfileType licAppObtainedField;

        private ushort licAppValidityField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public RallarexLicenseResultInfo result {
            get => this.resultField;
            set => this.resultField = value;
        }

        public RallarexLicenseType licType {
            get => this.licTypeField;
            set => this.licTypeField = value;
        }

        public RallarexProfileType licAppRequested {
            get => this.licAppRequestedField;
            set => this.licAppRequestedField = value;
        }

        public RallarexProfileType licAppObtained {
            get => this.licAppObtainedField;
            set => this.licAppObtainedField = value;
        }

        public ushort licAppValidity {
            get => this.licAppValidityField;
            set => this.licAppValidityField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class RallarexLicenseAppInfo {

        private RallarexStatus statusField;

        private ushort licAppTotalField;

        private ushort licAppConsumedField;

        private ushort licAppValidityField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public ushort licAppTotal {
            get => this.licAppTotalField;
            set => this.licAppTotalField = value;
        }

        public ushort licAppConsumed {
            get => this.licAppConsumedField;
            set => this.licAppConsumedField = value;
        }

        public ushort licAppValidity {
            get => this.licAppValidityField;
            set => this.licAppValidityField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class OXONode {

        private string guidField;

        private string nameField;

        private string ipAddressField;

        private long httpPortField;

        private long httpsPortField;

        private long siteTypeField;

        private System.DateTime lastSyncDateField;

        private string syncInfoField;

        private long localPbkStateField;

        private string modemNumberField;

        private long v24portField;

        private string api_versionField;

        public string guid {
            get => this.guidField;
            set => this.guidField = value;
        }

        public string name {
            get => this.nameField;
            set => this.nameField = value;
        }

        public string ipAddress {
            get => this.ipAddressField;
            set => this.ipAddressField = value;
        }

        public long httpPort {
            get => this.httpPortField;
            set => this.httpPortField = value;
        }

        public long httpsPort {
            get => this.httpsPortField;
            set => this.httpsPortField = value;
        }

        public long siteType {
            get => this.siteTypeField;
            set => this.siteTypeField = value;
        }

        public System.DateTime lastSyncDate {
            get => this.lastSyncDateField;
            set => this.lastSyncDateField = value;
        }

        public string syncInfo {
            get => this.syncInfoField;
            set => this.syncInfoField = value;
        }

        public long localPbkState {
            get => this.localPbkStateField;
            set => this.localPbkStateField = value;
        }

        public string modemNumber {
            get => this.modemNumberField;
            set => this.modemNumberField = value;
        }

        public long v24port {
            get => this.v24portField;
            set => this.v24portField = value;
        }

        public string api_version {
            get => this.api_versionField;
            set => this.api_versionField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class NetworkGlobalProperties {

        private long topologyField;

        private string api_versionField;

        private OXONode[] oxoNodesField;

        public long topology {
            get => this.topologyField;
            set => this.topologyField = value;
        }

        public string api_version {
            get => this.api_versionField;
            set => this.api_versionField = value;
        }

        public OXONode[] oxoNodes {
            get => this.oxoNodesField;
            set => this.oxoNodesField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class GetNetworkGlobalPropertiesResult {

        private RallarexStatus statusField;

        private NetworkGlobalProperties networkGlobalPropertiesField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public NetworkGlobalProperties networkGlobalProperties {
            get => this.networkGlobalPropertiesField;
            set => this.networkGlobalPropertiesField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class SetNetworkGlobalPropertiesInvoke {

        private string sessionIdField;

        private NetworkGlobalProperties networkGlobalPropertiesField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public NetworkGlobalProperties networkGlobalProperties {
            get => this.networkGlobalPropertiesField;
            set => this.networkGlobalPropertiesField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class SetNetworkGlobalPropertiesResult {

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
    public class OXOSecuritySettings {

        private string sMTPUserNameField;

        private string sMTPPasswordField;

        private string adminEmailIDField;

        private string securitySetting1Field;

        private string securitySetting2Field;

        private long securitySetting3Field;

        private long securitySetting4Field;

        public string SMTPUserName {
            get => this.sMTPUserNameField;
            set => this.sMTPUserNameField = value;
        }

        public string SMTPPassword {
            get => this.sMTPPasswordField;
            set => this.sMTPPasswordField = value;
        }

        public string AdminEmailID {
            get => this.adminEmailIDField;
            set => this.adminEmailIDField = value;
        }

        public string SecuritySetting1 {
            get => this.securitySetting1Field;
            set => this.securitySetting1Field = value;
        }

        public string SecuritySetting2 {
            get => this.securitySetting2Field;
            set => this.securitySetting2Field = value;
        }

        public long SecuritySetting3 {
            get => this.securitySetting3Field;
            set => this.securitySetting3Field = value;
        }

        public long SecuritySetting4 {
            get => this.securitySetting4Field;
            set => this.securitySetting4Field = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class GetOXOSecuritySettingsInvoke {

        private string sessionIdField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class GetOXOSecuritySettingsResult {

        private RallarexStatus statusField;

        private OXOSecuritySettings oxoSecuritySettingsField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public OXOSecuritySettings oxoSecuritySettings {
            get => this.oxoSecuritySettingsField;
            set => this.oxoSecuritySettingsField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class SetOXOSecuritySettingsInvoke {

        private string sessionIdField;

        private OXOSecuritySettings oxoSecuritySettingsField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public OXOSecuritySettings oxoSecuritySettings {
            get => this.oxoSecuritySettingsField;
            set => this.oxoSecuritySettingsField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class NomadicState {

        private string homeNumberField;

        private NomadicMode nomadicModeField;

        public string homeNumber {
            get => this.homeNumberField;
            set => this.homeNumberField = value;
        }

        public NomadicMode nomadicMode {
            get => this.nomadicModeField;
            set => this.nomadicModeField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class RallarexForwardState {

        private RallarexForwardType typeField;

        private RallarexForwardTargetType targetTypeField;

        private string targetNumberField;

        private string nameField;

        private string firstNameField;

        private int durationField;

        private RallarexOverflowType overflowTypeField;

        public RallarexForwardType type {
            get => this.typeField;
            set => this.typeField = value;
        }

        public RallarexForwardTargetType targetType {
            get => this.targetTypeField;
            set => this.targetTypeField = value;
        }

        public string targetNumber {
            get => this.targetNumberField;
            set => this.targetNumberField = value;
        }

        public string name {
            get => this.nameField;
            set => this.nameField = value;
        }

        public string firstName {
            get => this.firstNameField;
            set => this.firstNameField = value;
        }

        public int duration {
            get => this.durationField;
            set => this.durationField = value;
        }

        public RallarexOverflowType overflowType {
            get => this.overflowTypeField;
            set => this.overflowTypeField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class RallarexStaticState {

        private bool doNotDisturbActivatedField;

        private bool campOnActivatedField;

        private bool lockedField;

        private string associateField;

        private RallarexForwardState forwardStateField;

        public bool doNotDisturbActivated {
            get => this.doNotDisturbActivatedField;
            set => this.doNotDisturbActivatedField = value;
        }

        public bool campOnActivated {
            get => this.campOnActivatedField;
            set => this.campOnActivatedField = value;
        }

        public bool locked {
            get => this.lockedField;
            set => this.lockedField = value;
        }

        public string associate {
            get => this.associateField;
            set => this.associateField = value;
        }

        public RallarexForwardState forwardState {
            get => this.forwardStateField;
            set => this.forwardStateField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class OXOUserState {

        private string nameField;

        private string name2Field;

        private string firstNameField;

        private string firstName2Field;

        private string loginNameField;

        private string mainNumberField;

        private long pwdStatusField;

        private long pimphony_stateField;

        private long pimphony_runningProfilField;

        private long onlineUpdate_toBeUpdatedField;

        private string pimphony_installedVersionField;

        private string pimphony_currentVersionField;

        private string setLanguageField;

        private long barringField;

        private RallarexStaticState staticStateField;

        private NomadicState nomadicStateField;

        private string extension1Field;

        private string extension2Field;

        private string extension3Field;

        public string name {
            get => this.nameField;
            set => this.nameField = value;
        }

        public string name2 {
            get => this.name2Field;
            set => this.name2Field = value;
        }

        public string firstName {
            get => this.firstNameField;
            set => this.firstNameField = value;
        }

        public string firstName2 {
            get => this.firstName2Field;
            set => this.firstName2Field = value;
        }

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
        }

        public string mainNumber {
            get => this.mainNumberField;
            set => this.mainNumberField = value;
        }

        public long pwdStatus {
            get => this.pwdStatusField;
            set => this.pwdStatusField = value;
        }

        public long pimphony_state {
            get => this.pimphony_stateField;
            set => this.pimphony_stateField = value;
        }

        public long pimphony_runningProfil {
            get => this.pimphony_runningProfilField;
            set => this.pimphony_runningProfilField = value;
        }

        public long onlineUpdate_toBeUpdated {
            get => this.onlineUpdate_toBeUpdatedField;
            set => this.onlineUpdate_toBeUpdatedField = value;
        }

        public string pimphony_installedVersion {
            get => this.pimphony_installedVersionField;
            set => this.pimphony_installedVersionField = value;
        }

        public string pimphony_currentVersion {
            get => this.pimphony_currentVersionField;
            set => this.pimphony_currentVersionField = value;
        }

        public string setLanguage {
            get => this.setLanguageField;
            set => this.setLanguageField = value;
        }

        public long barring {
            get => this.barringField;
            set => this.barringField = value;
        }

        public RallarexStaticState staticState {
            get => this.staticStateField;
            set => this.staticStateField = value;
        }

        public NomadicState nomadicState {
            get => this.nomadicStateField;
            set => this.nomadicStateField = value;
        }

        public string extension1 {
            get => this.extension1Field;
            set => this.extension1Field = value;
        }

        public string extension2 {
            get => this.extension2Field;
            set => this.extension2Field = value;
        }

        public string extension3 {
            get => this.extension3Field;
            set => this.extension3Field = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class GetOXOUserStateInvoke {

        private string sessionIdField;

        private string loginNameField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class GetOXOUserStateResult {

        private RallarexStatus statusField;

        private OXOUserState oxoUserStateField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public OXOUserState oxoUserState {
            get => this.oxoUserStateField;
            set => this.oxoUserStateField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class SetOXOUserStateInvoke {

        private string sessionIdField;

        private string loginNameField;

        private OXOUserState oxoUserStateField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public string loginName {
            get => this.loginNameField;
            set => this.loginNameField = value;
        }

        public OXOUserState oxoUserState {
            get => this.oxoUserStateField;
            set => this.oxoUserStateField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class LDAPConnectorProperties {

        private string globalEntityField;

        private string globalNameField;

        private string connHostIPaddrField;

        private long connHostPortField;

        private string connLoginField;

        private string connPasswordField;

        private string searchBaseField;

        private string attrMapLastNameField;

        private string attrMapFirstNameField;

        private string attrMapMainPhoneNumberField;

        private string attrMapEmailField;

        private string attrMapImField;

        private string attrMapMobilePhoneNumberField;

        private string attrMapHomePhoneNumberField;

        private string attrMapCompanyNameField;

        private string attrMapPhotoLinkField;

        private long securUriSchemeField;

        private long securStartTLSField;

        private long securTLSCertLevelField;

        public string globalEntity {
            get => this.globalEntityField;
            set => this.globalEntityField = value;
        }

        public string globalName {
            get => this.globalNameField;
            set => this.globalNameField = value;
        }

        public string connHostIPaddr {
            get => this.connHostIPaddrField;
            set => this.connHostIPaddrField = value;
        }

        public long connHostPort {
            get => this.connHostPortField;
            set => this.connHostPortField = value;
        }

        public string connLogin {
            get => this.connLoginField;
            set => this.connLoginField = value;
        }

        public string connPassword {
            get => this.connPasswordField;
            set => this.connPasswordField = value;
        }

        public string searchBase {
            get => this.searchBaseField;
            set => this.searchBaseField = value;
        }

        public string attrMapLastName {
            get => this.attrMapLastNameField;
            set => this.attrMapLastNameField = value;
        }

        public string attrMapFirstName {
            get => this.attrMapFirstNameField;
            set => this.attrMapFirstNameField = value;
        }

        public string attrMapMainPhoneNumber {
            get => this.attrMapMainPhoneNumberField;
            set => this.attrMapMainPhoneNumberField = value;
        }

        public string attrMapEmail {
            get => this.attrMapEmailField;
            set => this.attrMapEmailField = value;
        }

        public string attrMapIm {
            get => this.attrMapImField;
            set => this.attrMapImField = value;
        }

        public string attrMapMobilePhoneNumber {
            get => this.attrMapMobilePhoneNumberField;
            set => this.attrMapMobilePhoneNumberField = value;
        }

        public string attrMapHomePhoneNumber {
            get => this.attrMapHomePhoneNumberField;
            set => this.attrMapHomePhoneNumberField = value;
        }

        public string attrMapCompanyName {
            get => this.attrMapCompanyNameField;
            set => this.attrMapCompanyNameField = value;
        }

        public string attrMapPhotoLink {
            get => this.attrMapPhotoLinkField;
            set => this.attrMapPhotoLinkField = value;
        }

        public long securUriScheme {
            get => this.securUriSchemeField;
            set => this.securUriSchemeField = value;
        }

        public long securStartTLS {
            get => this.securStartTLSField;
            set => this.securStartTLSField = value;
        }

        public long securTLSCertLevel {
            get => this.securTLSCertLevelField;
            set => this.securTLSCertLevelField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class LDAPConnectors {

        private LDAPConnectorProperties oxoLDAPConnector1Field;

        public LDAPConnectorProperties oxoLDAPConnector1 {
            get => this.oxoLDAPConnector1Field;
            set => this.oxoLDAPConnector1Field = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class LDAPConnectorPropertiesInvoke {

        private string sessionIdField;

        private LDAPConnectors oxoLDAPConnectorsField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public LDAPConnectors oxoLDAPConnectors {
            get => this.oxoLDAPConnectorsField;
            set => this.oxoLDAPConnectorsField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class LDAPConnectorPropertiesResult {

        private RallarexStatus statusField;

        private LDAPConnectors oxoLDAPConnectorsField;

        public RallarexStatus status {
            get => this.statusField;
            set => this.statusField = value;
        }

        public LDAPConnectors oxoLDAPConnectors {
            get => this.oxoLDAPConnectorsField;
            set => this.oxoLDAPConnectorsField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class testLDAPConnectorPropertiesInvoke {

        private string sessionIdField;

        private LDAPConnectorProperties oxoLDAPConnectorField;

        public string sessionId {
            get => this.sessionIdField;
            set => this.sessionIdField = value;
        }

        public LDAPConnectorProperties oxoLDAPConnector {
            get => this.oxoLDAPConnectorField;
            set => this.oxoLDAPConnectorField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class AddNodeInvoke {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class AddResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class SetNodeInvoke {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class DeleteNodeInvoke {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public class dummy {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public enum NomadicMode {

        Office,

        Home,

        Remote,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public enum RallarexForwardType {

        None,

        Immediate,

        OnBusy,

        OnNoAnswer,

        OnBusyOrNoAnswer,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public enum RallarexForwardTargetType {

        None,

        Extension,

        External,

        VoiceMail,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public enum RallarexOverflowType {

        None,

        Associate,

        VoiceMail,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public enum RallarexProfileType {

        None,

        Basic,

        Pro,

        Team,

        Operator,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public enum RallarexLicenseType {

        None,

        Floating,

        Named,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
    public enum RallarexLicenseResultInfo {

        Granted,

        Refused,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getOXOGlobalPropertiesCompletedEventHandler(object sender, getOXOGlobalPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOGlobalPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOGlobalPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public OXOGlobalPropertiesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OXOGlobalPropertiesResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setOXOGlobalPropertiesCompletedEventHandler(object sender, setOXOGlobalPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setOXOGlobalPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setOXOGlobalPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void getOXOTimeCompletedEventHandler(object sender, getOXOTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public OXOTimeResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OXOTimeResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setOXOTimeCompletedEventHandler(object sender, setOXOTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setOXOTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setOXOTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void getOXOUserProfileCompletedEventHandler(object sender, getOXOUserProfileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOUserProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOUserProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public OXOuserProfileResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OXOuserProfileResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setOXOUserProfileCompletedEventHandler(object sender, setOXOUserProfileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setOXOUserProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setOXOUserProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetLicenseCompletedEventHandler(object sender, GetLicenseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RallarexGetLicenseResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RallarexGetLicenseResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void FreeLicenseCompletedEventHandler(object sender, FreeLicenseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FreeLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal FreeLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetLicenseInfoCompletedEventHandler(object sender, GetLicenseInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetLicenseInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetLicenseInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RallarexLicenseAppInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RallarexLicenseAppInfo)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAPIVersionCompletedEventHandler(object sender, getAPIVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAPIVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAPIVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getNetworkGlobalPropertiesCompletedEventHandler(object sender, getNetworkGlobalPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNetworkGlobalPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNetworkGlobalPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetNetworkGlobalPropertiesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetNetworkGlobalPropertiesResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setNetworkGlobalPropertiesCompletedEventHandler(object sender, setNetworkGlobalPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setNetworkGlobalPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setNetworkGlobalPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SetNetworkGlobalPropertiesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SetNetworkGlobalPropertiesResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void addNodeCompletedEventHandler(object sender, addNodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal addNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AddResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AddResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setNodeCompletedEventHandler(object sender, setNodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void deleteNodeCompletedEventHandler(object sender, deleteNodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal deleteNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void getOXOSecuritySettingsCompletedEventHandler(object sender, getOXOSecuritySettingsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOSecuritySettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOSecuritySettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetOXOSecuritySettingsResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetOXOSecuritySettingsResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setOXOSecuritySettingsCompletedEventHandler(object sender, setOXOSecuritySettingsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setOXOSecuritySettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setOXOSecuritySettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void getOXOUserStateCompletedEventHandler(object sender, getOXOUserStateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOUserStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOUserStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetOXOUserStateResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetOXOUserStateResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setOXOUserStateCompletedEventHandler(object sender, setOXOUserStateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setOXOUserStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setOXOUserStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void getNetworkGlobalPropertiesFromAppCompletedEventHandler(object sender, getNetworkGlobalPropertiesFromAppCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNetworkGlobalPropertiesFromAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNetworkGlobalPropertiesFromAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetNetworkGlobalPropertiesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetNetworkGlobalPropertiesResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getOXOGlobalPropertiesFromAppCompletedEventHandler(object sender, getOXOGlobalPropertiesFromAppCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOGlobalPropertiesFromAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOGlobalPropertiesFromAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public OXOGlobalPropertiesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OXOGlobalPropertiesResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAPIVersionFromAppCompletedEventHandler(object sender, getAPIVersionFromAppCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAPIVersionFromAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAPIVersionFromAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getOXOUserProfileFromAppCompletedEventHandler(object sender, getOXOUserProfileFromAppCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOUserProfileFromAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOUserProfileFromAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public OXOuserProfileResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OXOuserProfileResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getOXOUserStateFromAppCompletedEventHandler(object sender, getOXOUserStateFromAppCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOXOUserStateFromAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getOXOUserStateFromAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetOXOUserStateResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetOXOUserStateResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void dummyOperationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getLDAPConnectorPropertiesCompletedEventHandler(object sender, getLDAPConnectorPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLDAPConnectorPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLDAPConnectorPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LDAPConnectorPropertiesResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LDAPConnectorPropertiesResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void setLDAPConnectorPropertiesCompletedEventHandler(object sender, setLDAPConnectorPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setLDAPConnectorPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setLDAPConnectorPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void testLDAPConnectorPropertiesCompletedEventHandler(object sender, testLDAPConnectorPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class testLDAPConnectorPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal testLDAPConnectorPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}
