namespace AnyTester.Core.Language
{
    /// <summary>
    /// This is the base class for all "Input" elements, like textbox, combobox, radio button, etc.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLookupDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSelectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebRadioButtonDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebCheckBoxDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTextBoxDefinition))]
    public class WebInputElementDefinition : WebInputElementDefinitionGenerated
    {


    }
}
