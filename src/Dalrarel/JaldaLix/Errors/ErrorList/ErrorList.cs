namespace Dalrarel.JaldaLix.Errors.ErrorList {
	using System.Xml.Serialization;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class ErrorList {
		
		private string errorCodeField;
		
		private int dontDisplayErrorField;

		private bool dontDisplayErrorFieldSpecified;
		
		private int deviceIDField;

		private bool deviceIDFieldSpecified;
		
		private string nationalizedErrorNameField;
		
		private string errorNameField;
		
		private string nationalizedErrorDescriptionField;
		
		private string errorDescriptionField;
		
		private int severityField;

		private bool severityFieldSpecified;
		
		private string cSErrorDescriptionField;
		
		private int funcAreaIDField;

		private bool funcAreaIDFieldSpecified;
		
		private string suspect1Field;
		
		private string suspect2Field;
		
		private string suspect3Field;
		
		private string suspect4Field;
		
		private string suspect5Field;
		
		private string manProcField;
		
		private string nationalizedManProcField;
		
		private int helpContextIdField;

		private bool helpContextIdFieldSpecified;
		
		private bool displayToCSEField;
		
		private System.DateTime dateLastChangedField;

		private bool dateLastChangedFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ErrorCode {
			get {
				return this.errorCodeField;
			}
			set {
				this.errorCodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int DontDisplayError {
			get {
				return this.dontDisplayErrorField;
			}
			set {
				this.dontDisplayErrorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DontDisplayErrorSpecified {
			get {
				return this.dontDisplayErrorFieldSpecified;
			}
			set {
				this.dontDisplayErrorFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int DeviceID {
			get {
				return this.deviceIDField;
			}
			set {
				this.deviceIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeviceIDSpecified {
			get {
				return this.deviceIDFieldSpecified;
			}
			set {
				this.deviceIDFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NationalizedErrorName {
			get {
				return this.nationalizedErrorNameField;
			}
			set {
				this.nationalizedErrorNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ErrorName {
			get {
				return this.errorNameField;
			}
			set {
				this.errorNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NationalizedErrorDescription {
			get {
				return this.nationalizedErrorDescriptionField;
			}
			set {
				this.nationalizedErrorDescriptionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ErrorDescription {
			get {
				return this.errorDescriptionField;
			}
			set {
				this.errorDescriptionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Severity {
			get {
				return this.severityField;
			}
			set {
				this.severityField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SeveritySpecified {
			get {
				return this.severityFieldSpecified;
			}
			set {
				this.severityFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CSErrorDescription {
			get {
				return this.cSErrorDescriptionField;
			}
			set {
				this.cSErrorDescriptionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int FuncAreaID {
			get {
				return this.funcAreaIDField;
			}
			set {
				this.funcAreaIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FuncAreaIDSpecified {
			get {
				return this.funcAreaIDFieldSpecified;
			}
			set {
				this.funcAreaIDFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Suspect 1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Suspect1 {
			get {
				return this.suspect1Field;
			}
			set {
				this.suspect1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Suspect 2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Suspect2 {
			get {
				return this.suspect2Field;
			}
			set {
				this.suspect2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Suspect 3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Suspect3 {
			get {
				return this.suspect3Field;
			}
			set {
				this.suspect3Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Suspect 4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Suspect4 {
			get {
				return this.suspect4Field;
			}
			set {
				this.suspect4Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Suspect 5", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Suspect5 {
			get {
				return this.suspect5Field;
			}
			set {
				this.suspect5Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ManProc {
			get {
				return this.manProcField;
			}
			set {
				this.manProcField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NationalizedManProc {
			get {
				return this.nationalizedManProcField;
			}
			set {
				this.nationalizedManProcField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int HelpContextId {
			get {
				return this.helpContextIdField;
			}
			set {
				this.helpContextIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HelpContextIdSpecified {
			get {
				return this.helpContextIdFieldSpecified;
			}
			set {
				this.helpContextIdFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool DisplayToCSE {
			get {
				return this.displayToCSEField;
			}
			set {
				this.displayToCSEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime DateLastChanged {
			get {
				return this.dateLastChangedField;
			}
			set {
				this.dateLastChangedField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateLastChangedSpecified {
			get {
				return this.dateLastChangedFieldSpecified;
			}
			set {
				this.dateLastChangedFieldSpecified = value;
			}
		}
	}
}
