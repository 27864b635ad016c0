namespace Dalrarel.JaldaLix.Errors.LongMessages {
	using System.Xml.Serialization;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class dataroot {
		
		private LongMessages[] longMessagesField;
		
		private System.DateTime generatedField;

		private bool generatedFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute("LongMessages")]
		public LongMessages[] LongMessages {
			get {
				return this.longMessagesField;
			}
			set {
				this.longMessagesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime generated {
			get {
				return this.generatedField;
			}
			set {
				this.generatedField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool generatedSpecified {
			get {
				return this.generatedFieldSpecified;
			}
			set {
				this.generatedFieldSpecified = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class LongMessages {
		
		private double textIDField;
		
		private bool textIDFieldSpecified;
		
		private string textField;
		
		private string nationalizedTextField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public double TextID {
			get {
				return this.textIDField;
			}
			set {
				this.textIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TextIDSpecified {
			get {
				return this.textIDFieldSpecified;
			}
			set {
				this.textIDFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NationalizedText {
			get {
				return this.nationalizedTextField;
			}
			set {
				this.nationalizedTextField = value;
			}
		}
	}
}
