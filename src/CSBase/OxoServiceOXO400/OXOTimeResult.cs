using System;
using System.Xml.Serialization;

namespace CSBase.OxoServiceOXO400 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xmlapi.lormevan.com/oxo")]
	public class OXOTimeResult {
		
		private RallarexStatus statusField;
		
		private string oXOTimeField;
		
		private string oXODiffTimeField;
		
		public RallarexStatus status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}
		
		public string OXOTime {
			get {
				return this.oXOTimeField;
			}
			set {
				this.oXOTimeField = value;
			}
		}
		
		public string OXODiffTime {
			get {
				return this.oXODiffTimeField;
			}
			set {
				this.oXODiffTimeField = value;
			}
		}
	}
}
