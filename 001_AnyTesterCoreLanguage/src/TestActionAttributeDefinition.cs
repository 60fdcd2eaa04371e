namespace AnyTester.Core.Language {
    using System.IO;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlIncludeAttribute(typeof(TestFunctionParameterDefinition))]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestActionAttributeDefinition : TestActionAttributeDefinitionGenerated, ITestAttributeDefinition {

        private bool isOverrinding = false;
        private TestActionAttributeDefinition originalAttribute;
        private IAttributeOwner owner;
        
        [XmlIgnore]
        public bool IsOverriding {
            get { return isOverrinding; }
            set { isOverrinding = value; }
        }

        [XmlIgnore]
        public TestActionAttributeDefinition OriginalAttribute {
            get { return originalAttribute; }
            set { originalAttribute = value; }
        }


        [XmlIgnore]
        public IAttributeOwner Owner {
            get { return this.owner; }
            set { this.owner = value; }
        }

        public TestActionAttributeDefinition Clone() {

            TestActionAttributeDefinition result = null;
           var x = new XmlSerializer(typeof(TestActionAttributeDefinition));
            using ( MemoryStream stream = new MemoryStream()) {
                x.Serialize(stream, this);
                stream.Position = 0;
                result = (TestActionAttributeDefinition)x.Deserialize(stream);               
            }
            return result;
        }
    }
}
