namespace AnyTester.Core.Language {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class TestFunctionParameterDefinitionCollectionGenerated {
        private System.Collections.Generic.List<TestFunctionParameterDefinition> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public virtual System.Collections.Generic.List<TestFunctionParameterDefinition> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    public class WebElementDefinitionChoiceGenerated {
        private System.Collections.Generic.List<WebElementDefinition> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("CheckBox", typeof(WebCheckBoxDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Lookup", typeof(WebLookupDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Radio", typeof(WebRadioButtonDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Select", typeof(WebSelectDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Span", typeof(WebSpanDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Table", typeof(WebTableDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Link", typeof(WebLinkDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("TextBox", typeof(WebTextBoxDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Button", typeof(WebButtonDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("FlatTree", typeof(WebFlatTreeDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Td", typeof(WebTdDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Grid", typeof(WebGridDefinition))]
        public virtual System.Collections.Generic.List<WebElementDefinition> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WebElementDefinitionCollection", Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WebElementDefinitionCollection", Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    public class WebElementDefinitionCollection2Generated {
        private System.Collections.Generic.List<WebElementDefinition> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Lookup", typeof(WebLookupDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Radio", typeof(WebRadioButtonDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Select", typeof(WebSelectDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Span", typeof(WebSpanDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Table", typeof(WebTableDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Td", typeof(WebTdDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("TextBox", typeof(WebTextBoxDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("CheckBox", typeof(WebCheckBoxDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("FlatTree", typeof(WebFlatTreeDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Grid", typeof(WebGridDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Link", typeof(WebLinkDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("Button", typeof(WebButtonDefinition))]
        public virtual System.Collections.Generic.List<WebElementDefinition> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableRowDefinitionCollectionGenerated {
        private System.Collections.Generic.List<WebTableRowDefinition> rowField;

        [System.Xml.Serialization.XmlElementAttribute("Row")]
        public virtual System.Collections.Generic.List<WebTableRowDefinition> Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableCellDefinitionCollectionGenerated {
        private System.Collections.Generic.List<WebTableCellDefinition> cellField;

        [System.Xml.Serialization.XmlElementAttribute("Cell")]
        public virtual System.Collections.Generic.List<WebTableCellDefinition> Cell {
            get {
                return this.cellField;
            }
            set {
                this.cellField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebGridColumnDefinitionCollectionGenerated {
        private System.Collections.Generic.List<WebGridColumnDefinition> columnField;

        [System.Xml.Serialization.XmlElementAttribute("Column")]
        public virtual System.Collections.Generic.List<WebGridColumnDefinition> Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class WebElementDefinitionOverrideCollectionGenerated {
        private System.Collections.Generic.List<WebElementDefinitionOverride> overrideField;

        [System.Xml.Serialization.XmlElementAttribute("Override")]
        public virtual System.Collections.Generic.List<WebElementDefinitionOverride> Override {
            get {
                return this.overrideField;
            }
            set {
                this.overrideField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class ScreenElementValueTypeChoiceGenerated {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AttributeReference", typeof(AttributeReference))]
        [System.Xml.Serialization.XmlElementAttribute("Attribute", typeof(TestActionAttributeDefinition))]
        public virtual object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class ObjectToScreenSingleChoiceGenerated {
        private TransformationBase itemField;

        [System.Xml.Serialization.XmlElementAttribute("EnumerationToLabel", typeof(EnumerationToLabelTransformation))]
        [System.Xml.Serialization.XmlElementAttribute("EnumerationToDescription", typeof(EnumerationToDescriptionTransformation))]
        [System.Xml.Serialization.XmlElementAttribute("CodeExpression", typeof(CodeExpressionTransformation))]
        [System.Xml.Serialization.XmlElementAttribute("EnumerationToInteger", typeof(EnumerationToIntegerTransformation))]
        public virtual TransformationBase Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class CodeExpressionTransformationGenerated : TransformationBase {
        private string codeExpressionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CodeExpression {
            get {
                return this.codeExpressionField;
            }
            set {
                this.codeExpressionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class DescriptionToEnumerationTransformationGenerated : TransformationBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class LabelToEnumerationTransformationGenerated : TransformationBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class EnumerationToDescriptionTransformationGenerated : TransformationBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class EnumerationToLabelTransformationGenerated : TransformationBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class EnumerationToIntegerTransformationGenerated : TransformationBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class ScreenToObjectSingleChoiceGenerated {
        private TransformationBase itemField;

        [System.Xml.Serialization.XmlElementAttribute("DescriptionToEnumeration", typeof(DescriptionToEnumerationTransformation))]
        [System.Xml.Serialization.XmlElementAttribute("LabelToEnumeration", typeof(LabelToEnumerationTransformation))]
        [System.Xml.Serialization.XmlElementAttribute("CodeExpression", typeof(CodeExpressionTransformation))]
        [System.Xml.Serialization.XmlElementAttribute("IntegerToEnumeration", typeof(IntegerToEnumerationTransformation))]
        public virtual TransformationBase Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class CheckBoxMapperGenerated : FieldMapperBase {
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateBoxMapper))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class TextBoxMapperGenerated : FieldMapperBase {
        private string toScreenExpressionField;

        private string fromScreenExpressionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ToScreenExpression {
            get {
                return this.toScreenExpressionField;
            }
            set {
                this.toScreenExpressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FromScreenExpression {
            get {
                return this.fromScreenExpressionField;
            }
            set {
                this.fromScreenExpressionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class DateBoxMapperGenerated : TextBoxMapper {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class LookupMapperGenerated : TextBoxMapper {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public class FlatTreeMapperGenerated : FieldMapperBase {
    }
}
