namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableCellDefinitionGenerated : WebElementDefinition {
        
        private System.Collections.Generic.List<WebElementDefinition> elementsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Grid", typeof(WebGridDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", typeof(WebLinkDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Lookup", typeof(WebLookupDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Radio", typeof(WebRadioButtonDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Select", typeof(WebSelectDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Span", typeof(WebSpanDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Table", typeof(WebTableDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Td", typeof(WebTdDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextBox", typeof(WebTextBoxDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Button", typeof(WebButtonDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckBox", typeof(WebCheckBoxDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FlatTree", typeof(WebFlatTreeDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public virtual System.Collections.Generic.List<WebElementDefinition> Elements {
            get {
                return this.elementsField;
            }
            set {
                this.elementsField = value;
            }
        }
    }
}
