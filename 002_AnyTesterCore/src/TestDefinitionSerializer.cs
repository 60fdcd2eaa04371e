using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;

namespace AnyTester.Core
{
    /// <summary>
    /// Serializes a <see cref="TestDefinition"/> instance.
    /// The workflow manager writes the run's tree with it, and the workflow runtime reads it back:
    /// the markup carries the tree as the run holds it, so the steps of each include (the included
    /// test's, with the overrides applied), which a test file leaves out, are written too, and the
    /// tree is read back as an executing one, where an include keeps the steps read.
    /// </summary>
    public class TestDefinitionSerializer : WorkflowMarkupSerializer
    {
        /// <summary>
        /// The included steps written while the definition is being written.
        /// </summary>
        private List<TestAction> _includedSteps = new List<TestAction>();

        /// <summary>
        /// Marks the steps of every include (left out of test files) to be written.
        /// </summary>
        protected override void OnBeforeSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            base.OnBeforeSerialize(serializationManager, obj);
            _includedSteps = ((TestDefinition)obj).GetChildNodes<IncludeTestAction>(true)
                .SelectMany(inInclude => inInclude.Activities.OfType<TestAction>()).Where(inStep => !inStep.ShouldSerialize).ToList();
            _includedSteps.ForEach(inStep => inStep.ShouldSerialize = true);
        }

        /// <summary>
        /// Leaves the included steps out of test files again.
        /// </summary>
        protected override void OnAfterSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            _includedSteps.ForEach(inStep => inStep.ShouldSerialize = false);
            base.OnAfterSerialize(serializationManager, obj);
        }

        /// <summary>
        /// The workflow's tree is an executing one while it is read.
        /// </summary>
        protected override void OnBeforeDeserialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            base.OnBeforeDeserialize(serializationManager, obj);
            ((TestDefinition)obj).IsExecuting = true;
        }
    }
}
