using System;
using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.0")]
    [XmlInclude(typeof(TestAttributeReference))]
    [XmlInclude(typeof(TestTypeAttributeReference))]
    [XmlInclude(typeof(ContextVariableAttributeType))]
    [XmlInclude(typeof(PrimitiveTypeReference))]
    [XmlInclude(typeof(AttributeReference))]
    [XmlInclude(typeof(TestTypeReference))]
    [XmlInclude(typeof(LiteralTypeReference))]
    [XmlRoot(IsNullable = true, Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    [XmlType(Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    public partial class ReferenceBase : ReferenceBaseGenerated
    {
        
        public virtual string GetCSharpTestAttributeType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            return null;
        }
        public virtual string GetCSharpTypeForSUTAttributes(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            return GetCSharpType(currentGroup, att, groups);
        }
        
        public virtual string GetCSharpType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            string type = GetCSharpTestAttributeType(currentGroup, att, groups);
            if (string.IsNullOrEmpty(type)) throw new InvalidOperationException(string.Format("Attribute \"{0}\" from owner \"{1}\" in group \"{2}\" does not have a type!", att.Name, att.Owner.Name, currentGroup.Name));
            //Em princípio vai terminar com 'TestAttribute', pelo que temos de tirar isso
            if (type.LastIndexOf("TestAttribute") > -1)
                type = type.Remove(type.LastIndexOf("TestAttribute"));

            return type;
        }

        
        public virtual bool HaveInformation()
        {
           return false;
        }
    }
}
