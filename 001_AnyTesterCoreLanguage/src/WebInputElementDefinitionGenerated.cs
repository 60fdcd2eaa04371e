using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    #region Generated code -> Do not edit!!!

    /// <summary>
    /// Base class for all inputs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSelectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebCheckBoxDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebRadioButtonDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTextBoxDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLookupDefinition))]
    public class WebInputElementDefinitionGenerated : WebElementDefinition
    {

        private SetValueActionDefinition setValueActionField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public virtual SetValueActionDefinition SetValueAction
        {
            get
            {
                return this.setValueActionField;
            }
            set
            {
                this.setValueActionField = value;
            }
        }
    }
    #endregion
}
