namespace AnyTester.Core.Language {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlIncludeAttribute(typeof(TestFunctionParameterDefinition))]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestActionAttributeDefinitionGenerated : GroupObject {

        private TestAttributeDefinitionTypeChoice typeField;

        private bool isRequiredField;

        private string labelField;

        private string descriptionField;

        private string categoryField;

        private string defaultValueField;

        private string codeExpressionField;

        private bool isReadOnlyField;

        private bool isVisibleField;

        private TestAttributeMode defaultModeField;

        private bool isSUTAttributeField;

        private bool generateSetValueActionField;

        private bool generateAssertActionField;

        private bool generateRetrieveValueActionField;

        private bool generateAddItemActionField;

        private bool generateRemoveItemActionField;

        public TestActionAttributeDefinitionGenerated() {
            this.isRequiredField = true;
            this.isReadOnlyField = false;
            this.isVisibleField = true;
            this.defaultModeField = AnyTester.Core.Language.TestAttributeMode.None;
            this.isSUTAttributeField = false;
            this.generateSetValueActionField = true;
            this.generateAssertActionField = true;
            this.generateRetrieveValueActionField = true;
            this.generateAddItemActionField = true;
            this.generateRemoveItemActionField = true;
        }

        [XmlElementAttribute(Order=0)]
        public virtual TestAttributeDefinitionTypeChoice Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool IsRequired {
            get {
                return this.isRequiredField;
            }
            set {
                this.isRequiredField = value;
            }
        }

        [XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        [XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [XmlAttributeAttribute()]
        public virtual string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        [XmlAttributeAttribute()]
        public virtual string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }

        [XmlAttributeAttribute()]
        public virtual string CodeExpression {
            get {
                return this.codeExpressionField;
            }
            set {
                this.codeExpressionField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsReadOnly {
            get {
                return this.isReadOnlyField;
            }
            set {
                this.isReadOnlyField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool IsVisible {
            get {
                return this.isVisibleField;
            }
            set {
                this.isVisibleField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AnyTester.Core.Language.TestAttributeMode.None)]
        public virtual TestAttributeMode DefaultMode {
            get {
                return this.defaultModeField;
            }
            set {
                this.defaultModeField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsSUTAttribute {
            get {
                return this.isSUTAttributeField;
            }
            set {
                this.isSUTAttributeField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool GenerateSetValueAction {
            get {
                return this.generateSetValueActionField;
            }
            set {
                this.generateSetValueActionField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool GenerateAssertAction {
            get {
                return this.generateAssertActionField;
            }
            set {
                this.generateAssertActionField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool GenerateRetrieveValueAction {
            get {
                return this.generateRetrieveValueActionField;
            }
            set {
                this.generateRetrieveValueActionField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool GenerateAddItemAction {
            get {
                return this.generateAddItemActionField;
            }
            set {
                this.generateAddItemActionField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool GenerateRemoveItemAction {
            get {
                return this.generateRemoveItemActionField;
            }
            set {
                this.generateRemoveItemActionField = value;
            }
        }
    }
}
