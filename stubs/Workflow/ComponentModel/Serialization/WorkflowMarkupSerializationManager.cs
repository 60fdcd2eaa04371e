/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Serialization.WorkflowMarkupSerializationManager):
 * the state of one markup write or read: the serializer chosen for each type, the property being
 * written, the objects on the current path and the namespace prefixes handed out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>
    /// Serialization services shared by the serializers taking part in one markup write or read.
    /// </summary>
    public class WorkflowMarkupSerializationManager
    {
        private readonly Dictionary<Type, WorkflowMarkupSerializer> _serializers = new Dictionary<Type, WorkflowMarkupSerializer>();
        private readonly HashSet<object> _path = new HashSet<object>(new ReferenceEqualityComparer());
        private int _prefixCount;

        /// <summary>
        /// Creates a manager for one write or read.
        /// </summary>
        public WorkflowMarkupSerializationManager()
        {
        }

        /// <summary>
        /// The property whose value is being written, or null outside a property; lets
        /// ShouldSerializeValue compare a value with the property's [DefaultValue].
        /// </summary>
        internal PropertyInfo CurrentProperty { get; set; }

        /// <summary>
        /// Returns the markup serializer of <paramref name="type"/>: the one named by the nearest
        /// [DesignerSerializer(typeof(X), typeof(WorkflowMarkupSerializer))] on the type or its bases, else
        /// a <see cref="CompositeActivityMarkupSerializer"/> for composite activities and a plain
        /// <see cref="WorkflowMarkupSerializer"/> for anything else. One instance per type is kept.
        /// </summary>
        internal WorkflowMarkupSerializer GetSerializer(Type type)
        {
            WorkflowMarkupSerializer serializer;
            if (_serializers.TryGetValue(type, out serializer))
                return serializer;

            for (Type current = type; current != null && serializer == null; current = current.BaseType)
            {
                foreach (DesignerSerializerAttribute attribute in current.GetCustomAttributes(typeof(DesignerSerializerAttribute), false))
                {
                    Type baseType = Type.GetType(attribute.SerializerBaseTypeName, false);
                    if (baseType == null || baseType.FullName != typeof(WorkflowMarkupSerializer).FullName)
                        continue;
                    Type serializerType = Type.GetType(attribute.SerializerTypeName, true);
                    serializer = Activator.CreateInstance(serializerType) as WorkflowMarkupSerializer;
                    if (serializer == null)
                        throw new InvalidOperationException(string.Format("The serializer \"{0}\" of \"{1}\" is not a WorkflowMarkupSerializer.", serializerType.FullName, type.FullName));
                    break;
                }
            }
            if (serializer == null)
                serializer = typeof(CompositeActivity).IsAssignableFrom(type) ? new CompositeActivityMarkupSerializer() : new WorkflowMarkupSerializer();

            _serializers.Add(type, serializer);
            return serializer;
        }

        /// <summary>
        /// Records that <paramref name="obj"/> is being written; an object met again inside itself
        /// (a reference cycle) throws.
        /// </summary>
        internal void Enter(object obj)
        {
            if (!_path.Add(obj))
                throw new InvalidOperationException(string.Format("The object \"{0}\" refers back to itself and cannot be written as markup.", obj.GetType().FullName));
        }

        /// <summary>
        /// Records that <paramref name="obj"/> has been written.
        /// </summary>
        internal void Leave(object obj)
        {
            _path.Remove(obj);
        }

        /// <summary>
        /// Returns a new namespace prefix: ns0, ns1, ...
        /// </summary>
        internal string NewPrefix()
        {
            return "ns" + (_prefixCount++).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
