using System;
using System.Xml.Serialization;

namespace CSBase.OxoServiceOXO400 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
	public class OXOuserProfile {
		
		private string nameField;
		
		private string firstNameField;
		
		private string loginNameField;
		
		private string mainNumberField;
		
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
		
		private string extension1Field;
		
		private string extension2Field;
		
		private string extension3Field;
		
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
		
		public string mainNumber {
			get {
				return this.mainNumberField;
			}
			set {
				this.mainNumberField = value;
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
		
		public string tandemNumber {
			get {
				return this.tandemNumberField;
			}
			set {
				this.tandemNumberField = value;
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
		
		public string emailAddress {
			get {
				return this.emailAddressField;
			}
			set {
				this.emailAddressField = value;
			}
		}
		
		public string emailNotificationAddress {
			get {
				return this.emailNotificationAddressField;
			}
			set {
				this.emailNotificationAddressField = value;
			}
		}
		
		public NotifyVoiceMailOptions vmailNotificationOptions {
			get {
				return this.vmailNotificationOptionsField;
			}
			set {
				this.vmailNotificationOptionsField = value;
			}
		}
		
		public long pimphony_type {
			get {
				return this.pimphony_typeField;
			}
			set {
				this.pimphony_typeField = value;
			}
		}
		
		public long pimphony_profil {
			get {
				return this.pimphony_profilField;
			}
			set {
				this.pimphony_profilField = value;
			}
		}
		
		public long pimphony_topology {
			get {
				return this.pimphony_topologyField;
			}
			set {
				this.pimphony_topologyField = value;
			}
		}
		
		public string pimphony_macAddress {
			get {
				return this.pimphony_macAddressField;
			}
			set {
				this.pimphony_macAddressField = value;
			}
		}
		
		public long onlineUpdate_enabled {
			get {
				return this.onlineUpdate_enabledField;
			}
			set {
				this.onlineUpdate_enabledField = value;
			}
		}
		
		public long onlineUpdate_byUser {
			get {
				return this.onlineUpdate_byUserField;
			}
			set {
				this.onlineUpdate_byUserField = value;
			}
		}
		
		public long onlineUpdate_check {
			get {
				return this.onlineUpdate_checkField;
			}
			set {
				this.onlineUpdate_checkField = value;
			}
		}
		
		public long onlineUpdate_auto {
			get {
				return this.onlineUpdate_autoField;
			}
			set {
				this.onlineUpdate_autoField = value;
			}
		}
		
		public long onlineUpdate_toBeUpdated {
			get {
				return this.onlineUpdate_toBeUpdatedField;
			}
			set {
				this.onlineUpdate_toBeUpdatedField = value;
			}
		}
		
		public string pimphony_installedVersion {
			get {
				return this.pimphony_installedVersionField;
			}
			set {
				this.pimphony_installedVersionField = value;
			}
		}
		
		public string pimphony_currentVersion {
			get {
				return this.pimphony_currentVersionField;
			}
			set {
				this.pimphony_currentVersionField = value;
			}
		}
		
		public long pimphony_state {
			get {
				return this.pimphony_stateField;
			}
			set {
				this.pimphony_stateField = value;
			}
		}
		
		public long nomadic {
			get {
				return this.nomadicField;
			}
			set {
				this.nomadicField = value;
			}
		}
		
		public NotifyCallLogOptions callNotificationOptions {
			get {
				return this.callNotificationOptionsField;
			}
			set {
				this.callNotificationOptionsField = value;
			}
		}
		
		public long user_state {
			get {
				return this.user_stateField;
			}
			set {
				this.user_stateField = value;
			}
		}
		
		public string extension1 {
			get {
				return this.extension1Field;
			}
			set {
				this.extension1Field = value;
			}
		}
		
		public string extension2 {
			get {
				return this.extension2Field;
			}
			set {
				this.extension2Field = value;
			}
		}
		
		public string extension3 {
			get {
				return this.extension3Field;
			}
			set {
				this.extension3Field = value;
			}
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
			get {
				return this.notifyField;
			}
			set {
				this.notifyField = value;
			}
		}
		
		public bool url {
			get {
				return this.urlField;
			}
			set {
				this.urlField = value;
			}
		}
		
		public bool attachment {
			get {
				return this.attachmentField;
			}
			set {
				this.attachmentField = value;
			}
		}
		
		public bool autodelete {
			get {
				return this.autodeleteField;
			}
			set {
				this.autodeleteField = value;
			}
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
			get {
				return this.notifyField;
			}
			set {
				this.notifyField = value;
			}
		}
		
		public bool incoming {
			get {
				return this.incomingField;
			}
			set {
				this.incomingField = value;
			}
		}
		
		public bool outgoing {
			get {
				return this.outgoingField;
			}
			set {
				this.outgoingField = value;
			}
		}
		
		public bool @internal {
			get {
				return this.internalField;
			}
			set {
				this.internalField = value;
			}
		}
		
		public bool external {
			get {
				return this.externalField;
			}
			set {
				this.externalField = value;
			}
		}
		
		public bool unanswered {
			get {
				return this.unansweredField;
			}
			set {
				this.unansweredField = value;
			}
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
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}
		
		public OXOuserProfile oxoUserProfile {
			get {
				return this.oxoUserProfileField;
			}
			set {
				this.oxoUserProfileField = value;
			}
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
			get {
				return this.sessionIdField;
			}
			set {
				this.sessionIdField = value;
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
	}
}
