namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public partial class PrimitiveTypeReferenceGenerated : ReferenceBase {
        private PrimitiveType typeField;
        
        private bool isNullableField;
        
        public PrimitiveTypeReferenceGenerated() {
            this.isNullableField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PrimitiveType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IsNullable {
            get {
                return this.isNullableField;
            }
            set {
                this.isNullableField = value;
            }
        }
    }
}
