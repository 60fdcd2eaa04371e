namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestTypeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReferenceBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LiteralTypeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimitiveTypeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestAttributeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestTypeAttributeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContextVariableAttributeType))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public partial class TestAttributeDefinitionTypeGenerated {
        private bool isListField;
        
        private bool initializeField;
        
        public TestAttributeDefinitionTypeGenerated() {
            this.isListField = false;
            this.initializeField = true;
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IsList {
            get {
                return this.isListField;
            }
            set {
                this.isListField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Initialize {
            get {
                return this.initializeField;
            }
            set {
                this.initializeField = value;
            }
        }
    }
}
