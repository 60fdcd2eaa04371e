/*
 * Workflow markup serializer for test attributes. When writing, it leaves the Value property out
 * unless the attribute is in Value mode, has a value defined and allows serialization. Outside
 * serialization, the base property list is returned unchanged.
 */
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel.Serialization;

namespace AnyTester.Core
{
    public class TestAttributeSerializer : TestNodeSerializer
    {
        /// <summary>
        /// Gets properties of object that should be serialized.
        /// </summary>
        /// <param name="serializationManager">Serialization manager to use to access services
        /// necessary to perform the serialization.</param>
        /// <param name="obj">Object to serialize.</param>
        /// <returns>Properties of the object to serialize.</returns>
        protected override PropertyInfo[] GetProperties(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            if (IsSerializing)
            {
                var properties = base.GetProperties(serializationManager, obj).ToList();
                // obj must implement ITestAttribute; any other object gives null, and the next
                // line throws.
                var attribute = obj as ITestAttribute;

                // Failing any one of the three conditions drops Value. For example, Mode Mirror
                // with a defined value still writes no Value.
                if (attribute.Mode != TestAttributeValueMode.Value || !attribute.HasValueDefined || !attribute.ShouldSerialize)
                {
                    // The matches are copied to an array first, so the list is not modified while
                    // the query is still enumerating it.
                    var toRemove = properties.Where(inProp => inProp.Name == "Value").ToArray();

                    foreach (PropertyInfo inProp in toRemove)
                        properties.Remove(inProp);
                }

                return properties.ToArray();
            }

            return base.GetProperties(serializationManager, obj);
        }
    }
}
