namespace AnyTester.Core.Language {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class DropDownListMapperGenerated : FieldMapperBase {

        private DropDownListMapperSelectMode selectModeField;

        [XmlAttributeAttribute()]
        public virtual DropDownListMapperSelectMode SelectMode {
            get {
                return this.selectModeField;
            }
            set {
                this.selectModeField = value;
            }
        }
    }
}
