using System.Xml.Serialization;
using System.ComponentModel;


namespace AnyTester.Core.Language
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    public class AttributeReferenceGenerated : TestTypeReference
    {
        private string attributeNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AttributeName
        {
            get
            {
                return this.attributeNameField;
            }
            set
            {
                this.attributeNameField = value;
            }
        }
    }


    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    public partial class AttributeReference : AttributeReferenceGenerated
    {
    }


    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckBoxMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateBoxMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlatTreeMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TdMapper))]
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabelMapper))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FieldMapperBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DropDownListMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextBoxMapper))]
    public class MapperBaseGenerated
    {

        private ScreenElementValueTypeChoice valueField;

        private TestActionDefinition assertActionField;

        private ObjectToScreenSingleChoice objectToScreenTransformationsField;

        private ScreenToObjectSingleChoice screenToObjectTransformationsField;

        private string nameField;

        private string labelField;

        private string descriptionField;

        /// <remarks/>
        public virtual ScreenElementValueTypeChoice Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        /// <remarks/>
        public virtual TestActionDefinition AssertAction
        {
            get
            {
                return this.assertActionField;
            }
            set
            {
                this.assertActionField = value;
            }
        }

        /// <remarks/>
        public virtual ObjectToScreenSingleChoice ObjectToScreenTransformations
        {
            get
            {
                return this.objectToScreenTransformationsField;
            }
            set
            {
                this.objectToScreenTransformationsField = value;
            }
        }

        /// <remarks/>
        public virtual ScreenToObjectSingleChoice ScreenToObjectTransformations
        {
            get
            {
                return this.screenToObjectTransformationsField;
            }
            set
            {
                this.screenToObjectTransformationsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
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
    }
}
