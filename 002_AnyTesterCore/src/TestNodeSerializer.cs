/*
 * Workflow markup serializer of the test nodes (named by [DesignerSerializer] on TestAction, and
 * used directly for execution sheets). It tells subclasses, through IsSerializing, whether it is
 * writing (between OnBeforeSerialize and OnAfterSerialize) rather than reading, so that
 * GetProperties can leave out properties that must not be written.
 */
using System.Reflection;
using System.Workflow.ComponentModel.Serialization;

namespace AnyTester.Core
{
    /// <summary>
    /// Markup serializer of test nodes.
    /// </summary>
    public class TestNodeSerializer : WorkflowMarkupSerializer
    {
        private int _serializing;

        /// <summary>
        /// Gets whether an object is being written.
        /// </summary>
        protected bool IsSerializing
        {
            get { return _serializing > 0; }
        }

        /// <summary>
        /// Returns the properties to write or read; subclasses filter them.
        /// </summary>
        protected override PropertyInfo[] GetProperties(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            return base.GetProperties(serializationManager, obj);
        }

        /// <summary>
        /// Marks the start of writing an object.
        /// </summary>
        protected override void OnBeforeSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            _serializing++;
            base.OnBeforeSerialize(serializationManager, obj);
        }

        /// <summary>
        /// Marks the end of writing an object.
        /// </summary>
        protected override void OnAfterSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            base.OnAfterSerialize(serializationManager, obj);
            if (_serializing > 0)
                _serializing--;
        }
    }
}
