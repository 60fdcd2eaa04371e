namespace AnyTester.Core.Language
{
    /// <summary>
    /// Code to generate a radio button structure (base class that extends WebElement).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebRadioButtonDefinition : WebRadioButtonDefinitionGenerated
    {
        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            ComplexTypeDefinition typeDef = base.CreateTypeDefinition();
            typeDef.BaseType = "WebRadioButton";
            return typeDef;
        }
    }
    #region Generated code -> Do not edit!!!

    /// <summary>
    /// Code to generate a radio button structure (base class that extends WebElement).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebRadioButtonDefinitionGenerated : WebInputElementDefinition {
        
        private string groupNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
    }
    #endregion
}
