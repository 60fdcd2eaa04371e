/*
 * Markup serializer for TestAction activities in Windows Workflow Foundation, derived from
 * CompositeActivityMarkupSerializer. Every override passes its arguments straight to the base
 * class and returns the base result, so the output is the same as the base serializer's. The
 * overrides mark where TestAction-specific steps would run around serialization and
 * deserialization.
 */
using System;
using System.Reflection;
using System.Workflow.ComponentModel.Serialization;

namespace AnyTester.Core
{
    /// <summary>
    /// Defines a helper class for serializing TestAction instances to/from markups (used by Windows Workflow Foundation).
    /// </summary>
    public class TestActionSerializer : CompositeActivityMarkupSerializer
    {
        /// <summary>
        /// Determines the properties of the target object that are to be serialized.
        /// </summary>
        /// <param name="serializationManager">A serialization manager that provides serialization services.</param>
        /// <param name="obj">The object whose serializable properties are being enumerated.</param>
        /// <returns>An array of type <see cref="PropertyInfo"/> that contains the properties to serialize.</returns>
        protected override PropertyInfo[] GetProperties(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            // Returns the base property list unchanged, so every property the base serializer
            // chooses is written.
            return base.GetProperties(serializationManager, obj);
        }

        /// <summary>
        /// Method performed after obj has been deserialized.
        /// </summary>
        /// <param name="serializationManager">Serializer responsible for deserialization of the specified object.</param>
        /// <param name="obj">Object being deserialized. Must be a <see cref="TestAction"/>.</param>
        protected override void OnAfterDeserialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            // Only delegates to the base class; obj is passed on without a type check.
            base.OnAfterDeserialize(serializationManager, obj);
        }

        /// <summary>
        /// Method performed after obj has been serialized.
        /// </summary>
        /// <param name="serializationManager">Serializer responsible for serialization of the specified object.</param>
        /// <param name="obj">Object being serialized. Must be a <see cref="TestAction"/>.</param>
        protected override void OnAfterSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            // Only delegates; nothing is done after writing beyond the base behavior.
            base.OnAfterSerialize(serializationManager, obj);
        }

        /// <summary>
        /// Method performed before obj has been deserialized.
        /// </summary>
        /// <param name="serializationManager">Serializer responsible for deserialization of the specified object.</param>
        /// <param name="obj">Object about to be deserialized. Must be a <see cref="TestAction"/>.</param>
        protected override void OnBeforeDeserialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            // Only delegates; no state is prepared before reading.
            base.OnBeforeDeserialize(serializationManager, obj);
        }

        /// <summary>
        /// Method performed before obj is serialized.
        /// </summary>
        /// <param name="serializationManager">Serializer responsible for serialization of the specified object.</param>
        /// <param name="obj">Object about to be serialized. Must be a <see cref="TestAction"/>.</param>
        protected override void OnBeforeSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            // Only delegates; no state is prepared before writing.
            base.OnBeforeSerialize(serializationManager, obj);
            
        }

        /// <summary>
        /// Indicates whether the specified value should be serialized.
        /// </summary>
        /// <param name="serializationManager">Serializer responsible for serialization of the specified object.</param>
        /// <param name="value">The value of the object being obtained.</param>
        /// <returns>A value indicating whether the property should be serialized.</returns>
        protected override bool ShouldSerializeValue(WorkflowMarkupSerializationManager serializationManager, object value)
        {
            // The base rule alone decides whether a value is written.
            return base.ShouldSerializeValue(serializationManager, value);
        }

    }
}
