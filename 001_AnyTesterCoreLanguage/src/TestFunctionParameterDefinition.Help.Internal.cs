namespace AnyTester.Core.Language
{
    using System.Xml.Schema;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class TestFunctionParameterDefinitionCollection : TestFunctionParameterDefinitionCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebElementDefinitionChoice : WebElementDefinitionChoiceGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WebElementDefinitionCollection", Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute("WebElementDefinitionCollection", Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebElementDefinitionCollection2 : WebElementDefinitionCollection2Generated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableRowDefinitionCollection : WebTableRowDefinitionCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableCellDefinitionCollection : WebTableCellDefinitionCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebGridColumnDefinitionCollection : WebGridColumnDefinitionCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebElementDefinitionOverrideCollection : WebElementDefinitionOverrideCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class ScreenElementValueTypeChoice : ScreenElementValueTypeChoiceGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class ObjectToScreenSingleChoice : ObjectToScreenSingleChoiceGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class CodeExpressionTransformation : CodeExpressionTransformationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class DescriptionToEnumerationTransformation : DescriptionToEnumerationTransformationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class LabelToEnumerationTransformation : LabelToEnumerationTransformationGenerated
    {
        public override void GenerateTransformMethod(string resultingVar, string originalVar, System.IO.StreamWriter sw, MapperBase mapper, TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
            string type = mapper.SUTAttribute.Type.Item.GetCSharpType(currentGroup, mapper.SUTAttribute, groups);
            sw.WriteLine("            {0} = ({1})TypeLabelAttribute.GetValue(typeof({2}), {3});", resultingVar, type, type.Remove(type.Length - 1), originalVar);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class EnumerationToDescriptionTransformation : EnumerationToDescriptionTransformationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class EnumerationToLabelTransformation : EnumerationToLabelTransformationGenerated
    {
        public override void GenerateTransformMethod(string resultingVar, string originalVar, System.IO.StreamWriter sw, MapperBase mapper, TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
            sw.WriteLine("            {0} = TypeLabelAttribute.GetTypeLabel({1});", resultingVar, originalVar);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class EnumerationToIntegerTransformation : EnumerationToIntegerTransformationGenerated
    {
        public override void GenerateTransformMethod(string resultingVar, string originalVar, System.IO.StreamWriter sw, MapperBase mapper, TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
            sw.WriteLine("            {0} = Convert.ToInt32({1}).ToString();", resultingVar, originalVar);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class ScreenToObjectSingleChoice : ScreenToObjectSingleChoiceGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class CheckBoxMapper : CheckBoxMapperGenerated
    {
        public override void GenerateIsRequired(System.IO.StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            Root.Logger.WriteInfo(\"CheckBox não suporta propriedade \\\"É Obrigatório?\\\"\");");
        }

        public override void GenerateIsNotRequired(System.IO.StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            Root.Logger.WriteInfo(\"CheckBox não suporta propriedade \\\"É Obrigatório?\\\"\");");
        }

        protected override void GenerateRetrieveValueFromSUTInternal(TestActionGroupCollection groups, TestActionGroup group, System.IO.StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            value = webTest.Selenium.IsChecked({0}.ToString());", FieldLocator.Item.ToFieldLocatorCode());
        }

        protected override void ValidateInternal()
        {
            base.ValidateInternal();

            if (!(SUTAttribute.Type.Item is PrimitiveTypeReference)
                || (SUTAttribute.Type.Item as PrimitiveTypeReference).Type != PrimitiveType.Boolean)
            {
                throw new System.InvalidOperationException(string.Format("Mapper CheckBoxMapper only supported on Boolean Attributes! Attribute \"{0}\" its not valid!", SUTAttribute.Name));
            }
        }

        protected override void GenerateSetValueOnSUTInternal(System.IO.StreamWriter sw, WebPageDefinition scr, TestActionGroup group, TestActionGroupCollection groups)
        {
            sw.WriteLine("            if (att.HasValue)");
            sw.WriteLine("            {");
            sw.Write("                CheckBoxFieldSetter txt = new CheckBoxFieldSetter {");
            sw.Write("FieldLocator = {0}", FieldLocator.Item.ToFieldLocatorCode());
            sw.WriteLine(", Checked = att.Value.Value };");
            sw.WriteLine("                txt.Execute(webTest);");
            sw.WriteLine("            }");
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateBoxMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupMapper))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class TextBoxMapper : TextBoxMapperGenerated
    {
        protected override void GenerateSetValueOnSUTInternal(System.IO.StreamWriter sw, WebPageDefinition scr, TestActionGroup group, TestActionGroupCollection groups)
        {
            sw.WriteLine("            TextBoxFieldSetter txt = new TextBoxFieldSetter();");
            sw.WriteLine("            txt.FieldLocator = {0};", FieldLocator.Item.ToFieldLocatorCode());
            if (ObjectToScreenTransformations != null && ObjectToScreenTransformations.Item != null)
                ObjectToScreenTransformations.Item.GenerateTransformMethod("txt.Value", "att.Value", sw, this, group, groups);
            else
                sw.WriteLine("            txt.Value = Convert.ToString(att.Value);");
            sw.WriteLine("            txt.Execute(webTest);");
        }

        protected override void ValidateInternal()
        {
            if (!(SUTAttribute.Type.Item is PrimitiveTypeReference))
            {
                throw new System.InvalidOperationException(string.Format("Mapper TextBoxMapper only supported on Primitive Value Attributes! Attribute \"{0}\" its not valid!", SUTAttribute.Name));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class DateBoxMapper : DateBoxMapperGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class LookupMapper : LookupMapperGenerated
    {
    }
}
