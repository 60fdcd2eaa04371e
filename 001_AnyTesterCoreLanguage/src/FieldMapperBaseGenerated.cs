namespace AnyTester.Core.Language {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlIncludeAttribute(typeof(TextBoxMapper))]
    [XmlIncludeAttribute(typeof(DropDownListMapper))]
    [XmlIncludeAttribute(typeof(CheckBoxMapper))]
    [XmlIncludeAttribute(typeof(DateBoxMapper))]
    [XmlIncludeAttribute(typeof(LookupMapper))]
    [XmlIncludeAttribute(typeof(FlatTreeMapper))]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [XmlIncludeAttribute(typeof(TdMapper))]
    [XmlIncludeAttribute(typeof(LabelMapper))]
    public class FieldMapperBaseGenerated : MapperBase {

        private FieldLocatorChoice fieldLocatorField;

        public virtual FieldLocatorChoice FieldLocator {
            get {
                return this.fieldLocatorField;
            }
            set {
                this.fieldLocatorField = value;
            }
        }
    }
}
