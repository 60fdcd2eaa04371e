namespace AnyTester.Core.Language {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class LiteralTypeReferenceGenerated : ReferenceBase {

        private string typeField;

        public LiteralTypeReferenceGenerated() {
        }

        [XmlAttributeAttribute()]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
