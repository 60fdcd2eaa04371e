/*
 * Declares the XML-serializable user actions a test can perform on a web element: an abstract base
 * plus one concrete class for each action (mouse out, mouse over, reading properties, setting a
 * value, clicking, asserting). Each concrete class sits on a matching generated class, and that
 * generated class derives from the abstract base. So every action shares the base's serialized
 * shape and the same XML namespace.
 */
using AnyTester.Core.Language.Validation;
using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    /// <summary>
    /// Each XmlInclude registers one concrete action so XmlSerializer can write and read it through
    /// a reference typed as this abstract base, marking it with xsi:type. A new action class has to
    /// be listed here, or serializing it through the base fails.
    /// </summary>
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [XmlInclude(typeof (MouseOutActionDefinition))]
    [XmlInclude(typeof (MouseOverActionDefinition))]
    [XmlInclude(typeof (GetElementPropertiesActionDefinition))]
    [XmlInclude(typeof (SetValueActionDefinition))]
    [XmlInclude(typeof (ClickActionDefinition))]
    [XmlInclude(typeof (AssertActionDefinition))]
    public abstract class WebElementActionDefinition : WebElementActionDefinitionGenerated
    {
    }

    /// <summary>
    /// The concrete action classes add nothing of their own. They close the chain of base,
    /// generated class and concrete class, and they carry the namespace attributes the serializer
    /// matches on.
    /// </summary>
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class MouseOutActionDefinition : MouseOutActionDefinitionGenerated
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class MouseOverActionDefinition : MouseOverActionDefinitionGenerated
    {
    }


    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class GetElementPropertiesActionDefinition : GetElementPropertiesActionDefinitionGenerated
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class SetValueActionDefinition : SetValueActionDefinitionGenerated
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class ClickActionDefinition : ClickActionDefinitionGenerated
    {
    }
 
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class AssertActionDefinition : AssertActionDefinitionGenerated
    {
    }
}
