namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestVariableAttributeDefinitionGenerated {
        
        private TestAttributeDefinitionTypeChoice typeField;
        
        private string nameField;
        
        private bool isRequiredField;
        
        public TestVariableAttributeDefinitionGenerated() {
            this.isRequiredField = true;
        }
        
        /// <remarks/>
        public virtual TestAttributeDefinitionTypeChoice Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IsRequired {
            get {
                return this.isRequiredField;
            }
            set {
                this.isRequiredField = value;
            }
        }
    }
}
