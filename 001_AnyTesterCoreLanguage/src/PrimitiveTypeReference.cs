using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    [XmlType(Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    [XmlRoot(IsNullable = true, Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.0")]
    public partial class PrimitiveTypeReference : PrimitiveTypeReferenceGenerated
    {
        public static bool UseTestAttributes { get; set; }
        public override string GetCSharpTestAttributeType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            
            string type = null;
            if (!UseTestAttributes)
            {
                var isNullable = false;
                switch (this.Type)
                {
                    case PrimitiveType.String:
                        type = "String";
                        break;
                    case PrimitiveType.Boolean:
                        type = "bool";
                        isNullable = true;
                        break;
                    case PrimitiveType.Int16:
                        type = "short";
                        isNullable = true;
                        break;
                    case PrimitiveType.Int32:
                        type = "int";
                        isNullable = true;
                        break;
                    case PrimitiveType.Int64:
                        type = "long";
                        isNullable = true;
                        break;
                    case PrimitiveType.DateTime:
                        type = "DateTime";
                        isNullable = true;
                        break;
                    case PrimitiveType.Guid:
                        type = "Guid";
                        isNullable = true;
                        break;
                    case PrimitiveType.TimeSpan:
                        type = "TimeSpan";
                        isNullable = true;
                        break;
                    case PrimitiveType.Decimal:
                        type = "Decimal";
                        isNullable = true;
                        break;
                    case PrimitiveType.Object:
                        type = "Object";
                        isNullable = false;
                        break;
                }
                if (isNullable && ! this.IsList && ( ! att.IsRequired || this.IsNullable))
                    type += "?";
                type = this.IsList ? string.Format("List<{0}>", type) : type;
            }
            else
            {
                if (!att.IsSUTAttribute)
                    type = string.Format("{0}TestAttribute", Type);
                else
                    type = string.Format("{0}{1}SUTAttribute", att.Owner.Name, att.Name);
            }

            return type;
        }

        public override string GetCSharpType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            var useTestAttributes = false;
            if (UseTestAttributes)
            {
                UseTestAttributes = false;
                useTestAttributes = true;
            }

            var type = base.GetCSharpType(currentGroup, att, groups);
            if ( ! this.IsList && ! type.EndsWith("?") && type.ToLower() != "string" && type.ToLower() != "object")
                type += "?";

            if (useTestAttributes)
                UseTestAttributes = true;

            return type;
        }
    }
}
