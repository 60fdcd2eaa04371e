using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;

namespace AnyTester.Core
{
    /// <summary>
    /// Serializes a <see cref="TestDefinition"/> instance.
    /// </summary>
    public class TestDefinitionSerializer : WorkflowMarkupSerializer
    {
    }
}
