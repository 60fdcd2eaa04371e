using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AnyTester.Core.Language.References;

namespace AnyTester.Core.Language
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeReference))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestTypeAttributeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContextVariableAttributeType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class TestTypeReference : TestTypeReferenceGenerated
    {

        /// <summary>
        /// Defines the reference type (
        /// TestType = the reference is a TestType or,
        /// TestTypeAttribute = the reference is an Attribute of  TestType
        /// )
        /// </summary>
        public TestTypeReferenceType ReferenceType { get; set; }

        /// <summary>
        /// Get referenced Test type from a Test Action group
        /// </summary>
        /// <param name="att"></param>
        /// <param name="currentGroup"></param>
        /// <param name="groups"></param>
        /// <param name="typeName"></param>
        /// <param name="groupName"></param>
        /// <param name="choiceName"></param>
        /// <returns></returns>
        public static TestTypeDefinition GetReferencedType(ITestAttributeDefinition att, TestActionGroup currentGroup, TestActionGroupCollection groups, string typeName, string groupName, string choiceName)
        {
            // get the type
            TestTypeDefinition ret = null;

            // get type group
            TestActionGroup grp = null;
            if (String.IsNullOrEmpty(groupName) || groupName.Equals(currentGroup.Name))
                grp = currentGroup;
            else
                grp = groups.GetByName(groupName);

            ret = grp.Types.SingleOrDefault(inType => inType.Name.Equals(String.IsNullOrEmpty(choiceName) ? typeName : choiceName));

            // check if we need to do a valid check
            if (ret == null)
                throw new InvalidOperationException(String.Format("Could not find referenced type named \"{0}\" on Group \"{1}\"{2}!", typeName, grp.Name, att != null ? String.Format(" in attribute \"{0}\"", att.Name) : String.Empty));

            // if the type was a Choice, and we have a choice... filter here
            if (!String.IsNullOrEmpty(choiceName))
            {
                ChoiceTypeDefinition c = ret as ChoiceTypeDefinition;
                if (c == null)
                    throw new InvalidOperationException(String.Format("Type named \"{0}\" its not a Choice!", choiceName));

                // we can reference the type name us a choice!
                if (c.BaseType.Name.Equals(typeName))
                    ret = c.BaseType;

                // try to find type on choice  
                else
                    ret = c.Types.SingleOrDefault(inType => inType.Name.Equals(typeName));

                if (ret == null)
                    throw new InvalidOperationException(String.Format("Could not find referenced type named \"{0}\" in Choice \"{1}\" on Group \"{2}\"{3}!", typeName, choiceName, grp.Name, att != null ? String.Format(" in attribute \"{0}\"", att.Name) : String.Empty));
            }

            return ret;
        }

        /// <summary>
        /// Overrride Generator - Adds nullable opstions to the C# type
        /// </summary>
        /// <param name="currentGroup"></param>
        /// <param name="att"></param>
        /// <param name="groups"></param>
        /// <returns></returns>
        public override string GetCSharpType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            string ret = base.GetCSharpType(currentGroup, att, groups);

            // get the reference type
            var refType = GetReferencedType(att, currentGroup, groups);

            // we only need nullable stuff for Enums
            if (refType is EnumerationTypeDefinition)
                ret = ret + "?";     

            return ret;
        }

        public override string GetCSharpTestAttributeType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups)
        {
            var refType = GetReferencedType(att, currentGroup, groups);

            string ret = refType.FullName;
            if (IsList)
                ret = ret + "Collection";

            switch (ReferenceType)
            {
                case TestTypeReferenceType.TestType:
                    ret = ret + "TestAttribute";
                    break;
                default:
                    break;
            }

            return ret;
        }

        public virtual TestTypeDefinition GetReferencedType(ITestAttributeDefinition att, TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
            return GetReferencedType(att, currentGroup, groups, this.Name, GroupName, ChoiceName);
        }


    }

    public partial class AttributeReference : AttributeReferenceGenerated
    {
        /// <summary>
        /// Get referenced attribute definition
        /// </summary>
        /// <param name="mapper"></param>
        /// <param name="scr"></param>
        /// <param name="currentGroup"></param>
        /// <param name="groups"></param>
        /// <returns></returns>
        public TestActionAttributeDefinition GetReferencedAttribute(MapperBase mapper, WebPageDefinition scr, TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
            TestTypeDefinition type = GetReferencedType(null, currentGroup, groups);

            // MUST BE A COMPLEXTYPE
            if (!(type is ComplexTypeDefinition))
                throw new InvalidOperationException(String.Format("Type \"{0}\" defined on mapper \"{1}\" on screen \"{2}\" its not a ComplexType!", type.Name, mapper.Name, scr.Name));

            ComplexTypeDefinition ct = (ComplexTypeDefinition)type;

            // try to find the attribute
            TestActionAttributeDefinition ret = ct.Attributes.SingleOrDefault(inAtt => inAtt.Name.Equals(AttributeName));
            if (ret == null)
                throw new InvalidOperationException(String.Format("Attribute \"{0}\" defined on mapper \"{1}\" on screen \"{3}\" was not found on Type \"{2}\"!", AttributeName, mapper.Name, type.Name, scr.Name));

            return ret;
        }
    }


    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckBoxMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextBoxMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateBoxMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlatTreeMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TdMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabelMapper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomMapper))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FieldMapperBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DropDownListMapper))]
    public class MapperBase : MapperBaseGenerated
    {
	    public ComplexTypeDefinition CreateTypeDefinition(
            /* Input */ WebPageDefinition scr, TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
            
            ComplexTypeDefinition ret = new ComplexTypeDefinition();
            ret.ValidateBaseType = false;
            ret.BaseType = "SUTScreenUserInputElement";
            ret.Name = String.Format("{0}{1}", scr.Name, this.Name);
            ret.Label = ret.Name;
            ret.Description = this.Description;
            ret.Attributes = new List<TestActionAttributeDefinition>();

            if (this.Value.Item is TestActionAttributeDefinition)
            {
                ret.Attributes.Add((TestActionAttributeDefinition)this.Value.Item);
            }
            else if (this.Value.Item is AttributeReference)
            {
                AttributeReference aRef = (AttributeReference)this.Value.Item;
                ret.Attributes.Add(aRef.GetReferencedAttribute(this, scr, currentGroup, groups));
            }

            return ret;
        }

        /// <summary>
        /// Type of the sut attribute
        /// </summary>

        public ComplexTypeDefinition SUTAttributeTypeDefinition
        {
            get;
            set;
        }


        /// <summary>
        /// SUT attribute to compoare this mapper input
        /// </summary>
        public TestActionAttributeDefinition SUTAttribute
        {
            get;
            set;
        }

        /// <summary>
        /// Generate isEnabled method
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="scr"></param>
        public virtual void GenerateIsEnabled(StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        /// <summary>
        /// Generate IsNotEnabled method
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="scr"></param>
        public virtual void GenerateIsNotEnabled(StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        /// <summary>
        /// Generate IsNotRequired method
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="scr"></param>
        public virtual void GenerateIsNotRequired(StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        /// <summary>
        /// Generate IsNotVisible method
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="scr"></param>
        public virtual void GenerateIsNotVisible(StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        /// <summary>
        /// Generate IsRequired method
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="scr"></param>
        public virtual void GenerateIsRequired(StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        /// <summary>
        /// Generate IsVisible method
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="scr"></param>
        public virtual void GenerateIsVisible(StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        public virtual void GenerateAssertHasNoValueOnSUT(StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();"); 
        }

        public virtual void GenerateSetValueOnSUT(StreamWriter sw, WebPageDefinition scr, TestActionGroup group, TestActionGroupCollection groups)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        public virtual void GenerateRetrieveValueFromSUT(TestActionGroupCollection groups, TestActionGroup group, StreamWriter sw, WebPageDefinition scr)
        {
            sw.WriteLine("            throw new NotImplementedException();");
        }

        /// <summary>
        /// Validate mapper
        /// </summary>
        public void Validate()
        {
        }

        /// <summary>
        /// Validate internal -> To be oberiden by derived classes
        /// </summary>
        protected virtual void ValidateInternal()
        {
            // Nothing to validate in this base class
        }

    }

    /// <summary>
    /// Test type definition
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChoiceTypeDefinition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumerationTypeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexTypeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestAttributeDefinition))]
    public partial class TestTypeDefinition : TestTypeDefinitionGenerated, IAttributeOwner
    {
        /// <summary>
        /// If this type needs to be generated or not...
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool GenerateCode { get; set; }
    }

    /// <summary>
    /// Type definition
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexTypeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumerationTypeDefinition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestAttributeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChoiceTypeDefinition))]
    public class TestTypeDefinitionGenerated : AnyTester.Core.Language.GroupObject
    {
        /// <summary>
        /// Generated type label
        /// </summary>
        private string labelField;

        private bool appendTestTypeSufixField;

        /// <summary>
        /// Initialize default values
        /// <summary>
        public TestTypeDefinitionGenerated()
        {
            this.appendTestTypeSufixField = true;
        }

        /// <summary>
        /// Generated type label
        /// </summary>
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

        /// <summary>
        /// Indicates if the System should append 'TestType' sufixtot he test type name
        /// (To make follow proper C# conventions)
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AppendTestTypeSufix
        {
            get
            {
                return this.appendTestTypeSufixField;
            }
            set
            {
                this.appendTestTypeSufixField = value;
            }
        }
    }


    /// <summary>
    /// Test type definition.
    /// </summary>
    public partial class TestTypeDefinition
    {
        /// <summary>
        /// Full Name of the type (Adds "TestType" to Name to facilitate the process of writting actions on child classes)
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FullName
        {
            get
            {
                return string.Format("{0}{1}", Name, this.AppendTestTypeSufix ? "TestType" : string.Empty );
            }
        }
    }

    /// <summary>
    /// Enum TestTypeDefinition
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    public class EnumerationTypeDefinitionGenerated : TestTypeDefinition
    {

        private System.Collections.Generic.List<EnumerationTypeValueDefinition> valuesField;

        private string descriptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public virtual System.Collections.Generic.List<EnumerationTypeValueDefinition> Values
        {
            get
            {
                return this.valuesField;
            }
            set
            {
                this.valuesField = value;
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


    /// <summary>
    /// Enumration test definition
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    public class EnumerationTypeDefinition : EnumerationTypeDefinitionGenerated
    {
        /// <summary>
        /// Retrieve Enum as TestEnumeration
        /// </summary>
        public override string FullName
        {
            get
            {
                return string.Format("{0}TestEnumeration", Name);
            }
        }
    }
}
