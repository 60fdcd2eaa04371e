namespace AnyTester.Core.Language {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class ClickerActionStepGenerated : ActionStep {

        private FieldLocatorChoice fieldLocatorField;

        private PostBackMode postBackModeField;

        public ClickerActionStepGenerated() {
            this.postBackModeField = AnyTester.Core.Language.PostBackMode.Normal;
        }

        public virtual FieldLocatorChoice FieldLocator {
            get {
                return this.fieldLocatorField;
            }
            set {
                this.fieldLocatorField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AnyTester.Core.Language.PostBackMode.Normal)]
        public virtual PostBackMode PostBackMode {
            get {
                return this.postBackModeField;
            }
            set {
                this.postBackModeField = value;
            }
        }
    }
}
