/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Serialization.CompositeActivityMarkupSerializer):
 * the markup serializer of a composite activity, which writes its child activities after its properties
 * and adds the child activities it reads to Activities.
 */
using System.Collections;
using System.Xml;

namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>
    /// Serializes a <see cref="CompositeActivity"/> with its child activities.
    /// </summary>
    public class CompositeActivityMarkupSerializer : WorkflowMarkupSerializer
    {
        /// <summary>
        /// The composite's activities, in order.
        /// </summary>
        internal override IEnumerable GetChildren(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            CompositeActivity composite = obj as CompositeActivity;
            return composite == null ? null : composite.Activities.ToArray();
        }

        /// <summary>
        /// Adds a child activity read from the markup to the composite's Activities.
        /// </summary>
        internal override void AddChild(WorkflowMarkupSerializationManager serializationManager, object parentObject, object childObject)
        {
            CompositeActivity composite = parentObject as CompositeActivity;
            Activity child = childObject as Activity;
            if (composite == null || child == null)
            {
                base.AddChild(serializationManager, parentObject, childObject);
                return;
            }
            composite.Activities.Add(child);
        }
    }
}
