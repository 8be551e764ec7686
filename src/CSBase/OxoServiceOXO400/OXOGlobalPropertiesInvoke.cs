using System;
using System.Xml.Serialization;

namespace CSBase.OxoServiceOXO400
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
	public class OXOGlobalPropertiesInvoke {
		
		private string sessionIdField;
		
		private OXOGlobalProperties oxoGlobalPropertiesField;
		
		public string sessionId {
			get {
				return this.sessionIdField;
			}
			set {
				this.sessionIdField = value;
			}
		}
		
		public OXOGlobalProperties oxoGlobalProperties {
			get {
				return this.oxoGlobalPropertiesField;
			}
			set {
				this.oxoGlobalPropertiesField = value;
			}
		}
	}
}
