namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestTypeAttributeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContextVariableAttributeType))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public partial class TestTypeReferenceGenerated : ReferenceBase {
        private string nameField;
        
        private string groupNameField;
        
        private string choiceNameField;
        
        public TestTypeReferenceGenerated() {
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ChoiceName {
            get {
                return this.choiceNameField;
            }
            set {
                this.choiceNameField = value;
            }
        }
    }
}
