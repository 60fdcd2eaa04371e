using System.Xml.Serialization;

namespace AnyTester.Core.Language {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestVariableAttributeDefinition : TestVariableAttributeDefinitionGenerated, ITestAttributeDefinition {
        private bool isSutAttribute = false;
        private IAttributeOwner owner = null;

        public bool IsSUTAttribute {
            get { return this.isSutAttribute; }
            set { this.isSutAttribute = value; }
        }

        [XmlIgnore]
        public IAttributeOwner Owner {
            get { return this.owner; }
            set { this.owner = value; }
        }
    }
    
}
