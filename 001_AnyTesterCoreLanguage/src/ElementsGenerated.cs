using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class MouseOutActionDefinitionGenerated : WebElementActionDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class MouseOverActionDefinitionGenerated : WebElementActionDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class GetElementPropertiesActionDefinitionGenerated : WebElementActionDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class SetValueActionDefinitionGenerated : WebElementActionDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class ClickActionDefinitionGenerated : WebElementActionDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class AssertActionDefinitionGenerated : WebElementActionDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class RepetitionGroupGenerated : WebElementDefinition
    {
        private List<WebElementDefinition> elementsField;
        private List<TestActionAttributeDefinition> repetitionAttributes1Field;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Button", typeof(WebButtonDefinition), IsNullable = false)]
        [XmlArrayItem("CheckBox", typeof(WebCheckBoxDefinition), IsNullable = false)]
        [XmlArrayItem("FlatTree", typeof(WebFlatTreeDefinition), IsNullable = false)]
        [XmlArrayItem("Grid", typeof(WebGridDefinition), IsNullable = false)]
        [XmlArrayItem("Link", typeof(WebLinkDefinition), IsNullable = false)]
        [XmlArrayItem("Lookup", typeof(WebLookupDefinition), IsNullable = false)]
        [XmlArrayItem("Radio", typeof(WebRadioButtonDefinition), IsNullable = false)]
        [XmlArrayItem("Select", typeof(WebSelectDefinition), IsNullable = false)]
        [XmlArrayItem("Span", typeof(WebSpanDefinition), IsNullable = false)]
        [XmlArrayItem("Table", typeof(WebTableDefinition), IsNullable = false)]
        [XmlArrayItem("Td", typeof(WebTdDefinition), IsNullable = false)]
        [XmlArrayItem("TextBox", typeof(WebTextBoxDefinition), IsNullable = false)]
        public virtual List<WebElementDefinition> Elements
        {
            get { return elementsField; }
            set { elementsField = value; }
        }

        [XmlArray("RepetitionAttributes", Order = 1)]
        [XmlArrayItem("Attribute", IsNullable = false)]
        public virtual List<TestActionAttributeDefinition> RepetitionAttributes1
        {
            get { return repetitionAttributes1Field; }
            set { repetitionAttributes1Field = value; }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebButtonDefinitionGenerated : WebElementDefinition
    {
        private string textField;

        [XmlAttribute]
        public virtual string Text
        {
            get { return textField; }
            set { textField = value; }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebSelectDefinitionGenerated : WebInputElementDefinition
    {
        private bool allowMultipleSelectionField;

        public WebSelectDefinitionGenerated()
        {
            allowMultipleSelectionField = false;
        }

        [XmlAttribute]
        [DefaultValue(false)]
        public virtual bool AllowMultipleSelection
        {
            get { return allowMultipleSelectionField; }
            set { allowMultipleSelectionField = value; }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [XmlInclude(typeof(WebLookupDefinition))]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebTextBoxDefinitionGenerated : WebInputElementDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebLookupDefinitionGenerated : WebTextBoxDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebFlatTreeDefinitionGenerated : WebElementDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebGridDefinitionGenerated : WebElementDefinition
    {
        private List<WebGridColumnDefinition> columnsField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Column", IsNullable = false)]
        public virtual List<WebGridColumnDefinition> Columns
        {
            get { return columnsField; }
            set { columnsField = value; }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebGridColumnDefinitionGenerated : WebElementDefinition
    {
        private List<WebElementDefinition> elementsField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Button", typeof(WebButtonDefinition), IsNullable = false)]
        [XmlArrayItem("CheckBox", typeof(WebCheckBoxDefinition), IsNullable = false)]
        [XmlArrayItem("FlatTree", typeof(WebFlatTreeDefinition), IsNullable = false)]
        [XmlArrayItem("Grid", typeof(WebGridDefinition), IsNullable = false)]
        [XmlArrayItem("Link", typeof(WebLinkDefinition), IsNullable = false)]
        [XmlArrayItem("Lookup", typeof(WebLookupDefinition), IsNullable = false)]
        [XmlArrayItem("Radio", typeof(WebRadioButtonDefinition), IsNullable = false)]
        [XmlArrayItem("Select", typeof(WebSelectDefinition), IsNullable = false)]
        [XmlArrayItem("Span", typeof(WebSpanDefinition), IsNullable = false)]
        [XmlArrayItem("Table", typeof(WebTableDefinition), IsNullable = false)]
        [XmlArrayItem("Td", typeof(WebTdDefinition), IsNullable = false)]
        [XmlArrayItem("TextBox", typeof(WebTextBoxDefinition), IsNullable = false)]
        public virtual List<WebElementDefinition> Elements
        {
            get { return elementsField; }
            set { elementsField = value; }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebLinkDefinitionGenerated : WebElementDefinition
    {
        private string textField;

        [XmlAttribute]
        public virtual string Text
        {
            get { return textField; }
            set { textField = value; }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [XmlInclude(typeof(WebLabelDefinition))]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebSpanDefinitionGenerated : WebElementDefinition
    {
        private string textField;

        [XmlAttribute]
        public virtual string Text
        {
            get { return textField; }
            set { textField = value; }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebLabelDefinitionGenerated : WebSpanDefinition
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.0")]
    public class WebTableRowDefinitionGenerated : WebElementDefinition
    {
        private List<WebTableCellDefinition> cellsField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Cell", IsNullable = false)]
        public virtual List<WebTableCellDefinition> Cells
        {
            get { return cellsField; }
            set { cellsField = value; }
        }
    }
}
