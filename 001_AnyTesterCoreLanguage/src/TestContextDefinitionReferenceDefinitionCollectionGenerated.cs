namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestContextDefinitionReferenceDefinitionCollectionGenerated {
        
        private System.Collections.Generic.List<TestContextDefinitionReference> itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Context")]
        public virtual System.Collections.Generic.List<TestContextDefinitionReference> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
