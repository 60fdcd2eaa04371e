using System.Collections.Generic;

namespace AnyTester.Core.Language
{
    /// <summary>
    /// Complex type definition that generates a complete class with constructor, or a class that holds data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class ComplexTypeDefinition : ComplexTypeDefinitionGenerated
    {
        [System.Xml.Serialization.XmlIgnore()]
        public WebElementDefinition ElementDefinition { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public bool ValidateBaseType
        {
            get { return _validateBaseType; }
            set { _validateBaseType = value; }
        }
        private bool _validateBaseType = true;
    }
    #region Generated code -> Do not edit!!!

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class ComplexTypeDefinitionGenerated : TestTypeDefinition
    {

        private List<TestActionAttributeDefinition> attributesField;

        private string descriptionField;

        private bool isAbstractField;

        private string baseTypeField;

        private string baseTypeGroupNameField;

        private bool generateCollectionField;

        private ComplexTypeType typeField;

        /// <remarks/>
        public ComplexTypeDefinitionGenerated()
        {
            this.isAbstractField = false;
            this.generateCollectionField = false;
            this.typeField = ComplexTypeType.TestType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Attribute", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public virtual List<TestActionAttributeDefinition> Attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsAbstract
        {
            get
            {
                return this.isAbstractField;
            }
            set
            {
                this.isAbstractField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BaseType
        {
            get
            {
                return this.baseTypeField;
            }
            set
            {
                this.baseTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BaseTypeGroupName
        {
            get
            {
                return this.baseTypeGroupNameField;
            }
            set
            {
                this.baseTypeGroupNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateCollection
        {
            get
            {
                return this.generateCollectionField;
            }
            set
            {
                this.generateCollectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ComplexTypeType.TestType)]
        public virtual ComplexTypeType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
    #endregion
}
