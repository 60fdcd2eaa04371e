using System;
using System.Xml.Serialization;
using System.Linq;
using System.Xml;

namespace AnyTester.Core.Language 
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum TestAttributeType {
        
        Value,
        
        Reference,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum ComplexTypeType {
        
        TestType,
        
        TestAttribute,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum DropDownListMapperSelectMode {
        
        ByLabel,
        
        ByValue,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum PostBackMode {
        
        None,
        
        Normal,
        
        Ajax,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum PrimitiveType {
        
        String,
        
        Boolean,
        
        Int16,
        
        Int32,
        
        Int64,
        
        DateTime,
        
        TimeSpan,
        
        Decimal,
        
        Guid,
        
        Object,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum TestActionAssertType {
        
        None,
        
        Default,
        
        Positive,
        
        Negative,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum TestActionAttributeSerializationMode {
        
        Attribute,
        
        Content,
        
        ContentProperty,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.example/mdastudio/models/testsModel", IsNullable=false)]
    public enum TestAttributeMode {
        
        None,
        
        Value,
        
        Mirror,
        
        Code,
        
        DataSheet,
    }

    /// <summary>
    /// Defines the type of the test action. A choice affect the 
    /// generation of test source code to test program and the
    /// TestRunner interrogation tactics.
    /// </summary>
    public enum TestActionDefinitionType
    {
        /// <summary>
        /// The test action definition type has not been specified yet
        /// </summary>
        None,
        /// <summary>
        /// Click on SUT element.
        /// </summary>
        ClickSUTElement,
        /// <summary>
        /// Mouse pointer over SUT element.
        /// </summary>
        MouseOverSUTElement,
        /// <summary>
        /// Mouse pointer out of SUT element.
        /// </summary>
        MouseOutSUTElement,
        /// <summary>
        /// Fill some SUT element with some value.
        /// </summary>
        SetSUTElementValue,
        /// <summary>
        /// Asserts a value or expression against a SUT Element attribute value
        /// </summary>
        AssertSUTElement,
        /// <summary>
        /// Read value from SUT element
        /// </summary>
        GetSUTElementValue
    }


}
