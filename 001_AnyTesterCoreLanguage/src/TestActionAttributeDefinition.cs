namespace AnyTester.Core.Language {
    using System.IO;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlIncludeAttribute(typeof(TestFunctionParameterDefinition))]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestActionAttributeDefinition : TestActionAttributeDefinitionGenerated, ITestAttributeDefinition {

        private bool isOverriding = false;
        private TestActionAttributeDefinition originalAttribute;
        private IAttributeOwner owner;
        
        [XmlIgnore]
        public bool IsOverriding {
            get { return isOverriding; }
            set { isOverriding = value; }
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
           var serializer = new XmlSerializer(typeof(TestActionAttributeDefinition));
            using ( MemoryStream stream = new MemoryStream()) {
                serializer.Serialize(stream, this);
                stream.Position = 0;
                result = (TestActionAttributeDefinition)serializer.Deserialize(stream);               
            }
            return result;
        }
    }
}
