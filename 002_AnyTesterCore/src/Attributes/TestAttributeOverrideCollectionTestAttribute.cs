/*
 * A test attribute holding an attribute-override collection; all its behaviour comes from
 * TestAttribute.
 */
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Xml.Serialization;

namespace AnyTester.Core.Attributes
{
    public class TestAttributeOverrideCollectionTestAttribute : TestAttribute<TestAttributeOverrideCollection>
    {

    }
}
