/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Serialization.WorkflowMarkupSerializer):
 * writes an object tree as workflow markup (XOML) and reads it back. Each object is handed to the
 * serializer its type names through [DesignerSerializer(typeof(X), typeof(WorkflowMarkupSerializer))].
 *
 * Markup of one object: an element named after its type in the namespace
 * "clr-namespace:<Namespace>;Assembly=<assembly full name>" (generic and nested types carry x:Type with
 * the assembly-qualified name instead). An object that writes itself (IXmlSerializable) has the XML of
 * its WriteXml as the element content, read back by ReadXml. Any other object has the properties of
 * GetProperties: values a type converter turns into text as attributes, the rest as property elements
 * <Type.Property> holding the nested object or, for lists, one element per item; a composite activity
 * then lists its child activities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>
    /// Serializes objects to and from workflow markup.
    /// </summary>
    public class WorkflowMarkupSerializer
    {
        /// <summary>
        /// Namespace of the XAML attributes (x:Type).
        /// </summary>
        internal const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";

        private const string ClrNamespacePrefix = "clr-namespace:";
        private const string AssemblyPart = ";Assembly=";

        /// <summary>
        /// Creates a serializer.
        /// </summary>
        public WorkflowMarkupSerializer()
        {
        }

        #region Public entry points

        /// <summary>
        /// Writes <paramref name="obj"/> and everything under it as markup to <paramref name="writer"/>,
        /// through the serializer its type names.
        /// </summary>
        public void Serialize(XmlWriter writer, object obj)
        {
            if (writer == null) throw new ArgumentNullException("writer");
            if (obj == null) throw new ArgumentNullException("obj");

            WorkflowMarkupSerializationManager manager = new WorkflowMarkupSerializationManager();
            manager.GetSerializer(obj.GetType()).SerializeObject(manager, writer, obj);
            writer.Flush();
        }

        /// <summary>
        /// Reads the object whose markup starts at the current (or next) element of
        /// <paramref name="reader"/>, through the serializer its type names, and returns it. Whitespace and
        /// comments are skipped. An element outside the clr-namespace form whose "type" attribute holds an
        /// assembly-qualified name is read wholly by that type's ReadXml.
        /// </summary>
        public object Deserialize(XmlReader reader)
        {
            if (reader == null) throw new ArgumentNullException("reader");

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            settings.IgnoreProcessingInstructions = true;
            XmlReader markup = XmlReader.Create(reader, settings);
            if (markup.MoveToContent() != XmlNodeType.Element)
                throw new XmlException("The markup holds no element.");

            WorkflowMarkupSerializationManager manager = new WorkflowMarkupSerializationManager();
            return ReadObject(manager, markup);
        }

        #endregion

        #region Hooks

        /// <summary>
        /// Returns the properties of <paramref name="obj"/> to write: the public readable instance
        /// properties without index parameters that are not marked
        /// DesignerSerializationVisibility.Hidden and that either have a public setter or are marked
        /// DesignerSerializationVisibility.Content.
        /// </summary>
        protected internal virtual PropertyInfo[] GetProperties(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");

            List<PropertyInfo> properties = new List<PropertyInfo>();
            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetGetMethod() == null || property.GetIndexParameters().Length > 0)
                    continue;
                DesignerSerializationVisibility visibility = GetVisibility(property);
                if (visibility == DesignerSerializationVisibility.Hidden)
                    continue;
                if ((property.CanWrite && property.GetSetMethod() != null) || visibility == DesignerSerializationVisibility.Content)
                    properties.Add(property);
            }
            return properties.ToArray();
        }

        /// <summary>
        /// Called before <paramref name="obj"/> is written. The base does nothing.
        /// </summary>
        protected internal virtual void OnBeforeSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
        }

        /// <summary>
        /// Called after <paramref name="obj"/> and everything under it has been written. The base does nothing.
        /// </summary>
        protected internal virtual void OnAfterSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
        }

        /// <summary>
        /// Called when <paramref name="obj"/> has been created from markup, before its content is read.
        /// The base does nothing.
        /// </summary>
        protected internal virtual void OnBeforeDeserialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
        }

        /// <summary>
        /// Called after the content of <paramref name="obj"/> has been read. The base does nothing.
        /// </summary>
        protected internal virtual void OnAfterDeserialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
        }

        /// <summary>
        /// Whether a property value is written: not when it is null, nor when it equals the
        /// [DefaultValue] of the property being written.
        /// </summary>
        protected internal virtual bool ShouldSerializeValue(WorkflowMarkupSerializationManager serializationManager, object value)
        {
            if (value == null)
                return false;

            PropertyInfo property = serializationManager == null ? null : serializationManager.CurrentProperty;
            if (property != null)
            {
                DefaultValueAttribute defaultValue = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute), true);
                if (defaultValue != null && Equals(defaultValue.Value, value))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The child objects written after the properties (a composite's activities). The base has none.
        /// </summary>
        internal virtual IEnumerable GetChildren(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            return null;
        }

        /// <summary>
        /// Adds a child object read from the markup to <paramref name="parentObject"/>. The base accepts none.
        /// </summary>
        internal virtual void AddChild(WorkflowMarkupSerializationManager serializationManager, object parentObject, object childObject)
        {
            throw new XmlException(string.Format("\"{0}\" cannot hold the child \"{1}\".", parentObject.GetType().FullName, childObject.GetType().FullName));
        }

        #endregion

        #region Writing

        /// <summary>
        /// Writes one object with this serializer's hooks.
        /// </summary>
        internal void SerializeObject(WorkflowMarkupSerializationManager manager, XmlWriter writer, object obj)
        {
            manager.Enter(obj);
            try
            {
                OnBeforeSerialize(manager, obj);

                Type type = obj.GetType();
                string ns = GetXmlNamespace(type);
                string prefix = writer.LookupPrefix(ns) ?? manager.NewPrefix();
                writer.WriteStartElement(prefix, GetElementName(type), ns);
                if (!HasPlainName(type))
                    writer.WriteAttributeString("x", "Type", XamlNamespace, type.AssemblyQualifiedName);

                IXmlSerializable self = obj as IXmlSerializable;
                if (self != null)
                {
                    self.WriteXml(writer);
                }
                else
                {
                    WriteProperties(manager, writer, obj, prefix, ns);

                    IEnumerable children = GetChildren(manager, obj);
                    if (children != null)
                        foreach (object child in children)
                            if (child != null)
                                manager.GetSerializer(child.GetType()).SerializeObject(manager, writer, child);
                }

                writer.WriteEndElement();

                OnAfterSerialize(manager, obj);
            }
            finally
            {
                manager.Leave(obj);
            }
        }

        private void WriteProperties(WorkflowMarkupSerializationManager manager, XmlWriter writer, object obj, string prefix, string ns)
        {
            List<KeyValuePair<PropertyInfo, object>> complex = new List<KeyValuePair<PropertyInfo, object>>();
            PropertyDescriptorCollection descriptors = TypeDescriptor.GetProperties(obj);

            foreach (PropertyInfo property in GetProperties(manager, obj) ?? new PropertyInfo[0])
            {
                object value = property.GetValue(obj, null);
                manager.CurrentProperty = property;
                bool write;
                try
                {
                    write = ShouldSerializeValue(manager, value);
                }
                finally
                {
                    manager.CurrentProperty = null;
                }
                if (!write)
                    continue;

                string text;
                if (TryConvertToString(descriptors[property.Name], property.PropertyType, value, out text))
                    writer.WriteAttributeString(XmlConvert.EncodeLocalName(property.Name), text);
                else
                    complex.Add(new KeyValuePair<PropertyInfo, object>(property, value));
            }

            foreach (KeyValuePair<PropertyInfo, object> entry in complex)
            {
                writer.WriteStartElement(prefix, GetElementName(obj.GetType()) + "." + XmlConvert.EncodeLocalName(entry.Key.Name), ns);
                IEnumerable items = entry.Value is string ? null : entry.Value as IEnumerable;
                if (items != null)
                {
                    foreach (object item in items)
                        if (item != null)
                            manager.GetSerializer(item.GetType()).SerializeObject(manager, writer, item);
                }
                else
                {
                    manager.GetSerializer(entry.Value.GetType()).SerializeObject(manager, writer, entry.Value);
                }
                writer.WriteEndElement();
            }
        }

        #endregion

        #region Reading

        /// <summary>
        /// Reads the object whose element the reader is on, leaving the reader on that element's end
        /// (or on the element itself when it is empty).
        /// </summary>
        internal static object ReadObject(WorkflowMarkupSerializationManager manager, XmlReader reader)
        {
            int depth = reader.Depth;
            bool isEmpty = reader.IsEmptyElement;

            Type type = ResolveType(reader);
            bool wholeElement = type == null;
            if (wholeElement)
            {
                string typeName = reader.GetAttribute("type");
                if (string.IsNullOrEmpty(typeName))
                    throw new XmlException(string.Format("The element \"{0}\" names no type that can be loaded.", reader.Name));
                type = LoadType(typeName, reader);
            }

            object obj;
            try
            {
                obj = Activator.CreateInstance(type, true);
            }
            catch (Exception ex)
            {
                throw new XmlException(string.Format("Cannot create an instance of \"{0}\": {1}", type.FullName, ex.Message), ex);
            }

            WorkflowMarkupSerializer serializer = manager.GetSerializer(type);
            serializer.OnBeforeDeserialize(manager, obj);

            IXmlSerializable self = obj as IXmlSerializable;
            if (wholeElement)
            {
                if (self == null)
                    throw new XmlException(string.Format("\"{0}\" does not read itself from XML.", type.FullName));
                self.ReadXml(reader);
            }
            else if (self != null)
            {
                if (!isEmpty)
                {
                    reader.Read();
                    if (reader.NodeType == XmlNodeType.Element)
                        self.ReadXml(reader);
                    SkipToEnd(reader, depth);
                }
            }
            else
            {
                serializer.ReadAttributes(reader, obj);
                if (!isEmpty)
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.LocalName.IndexOf('.') >= 0)
                            ReadPropertyElement(manager, reader, obj);
                        else
                            serializer.AddChild(manager, obj, ReadObject(manager, reader));
                        reader.Read();
                    }
                    SkipToEnd(reader, depth);
                }
            }

            serializer.OnAfterDeserialize(manager, obj);
            return obj;
        }

        private void ReadAttributes(XmlReader reader, object obj)
        {
            if (!reader.MoveToFirstAttribute())
                return;
            do
            {
                if (reader.Prefix == "xmlns" || reader.Name == "xmlns" || reader.NamespaceURI == XamlNamespace)
                    continue;

                string name = XmlConvert.DecodeName(reader.LocalName);
                PropertyInfo property = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null || !property.CanWrite || property.GetSetMethod() == null)
                    throw new XmlException(string.Format("\"{0}\" has no settable property \"{1}\".", obj.GetType().FullName, name));

                object value = ConvertFromString(TypeDescriptor.GetProperties(obj)[property.Name], property.PropertyType, reader.Value);
                property.SetValue(obj, value, null);
            }
            while (reader.MoveToNextAttribute());
            reader.MoveToElement();
        }

        private static void ReadPropertyElement(WorkflowMarkupSerializationManager manager, XmlReader reader, object obj)
        {
            int depth = reader.Depth;
            string name = XmlConvert.DecodeName(reader.LocalName.Substring(reader.LocalName.LastIndexOf('.') + 1));
            PropertyInfo property = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
                throw new XmlException(string.Format("\"{0}\" has no property \"{1}\".", obj.GetType().FullName, name));

            List<object> values = new List<object>();
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Element)
                {
                    values.Add(ReadObject(manager, reader));
                    reader.Read();
                }
                SkipToEnd(reader, depth);
            }

            bool settable = property.CanWrite && property.GetSetMethod() != null;
            bool isList = typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(string);
            if (settable && (!isList || (values.Count == 1 && property.PropertyType.IsInstanceOfType(values[0]))))
            {
                property.SetValue(obj, values.Count > 0 ? values[0] : null, null);
                return;
            }

            object target = property.GetValue(obj, null);
            if (target == null)
                throw new XmlException(string.Format("The property \"{0}\" of \"{1}\" is empty and cannot be set.", name, obj.GetType().FullName));
            if (values.Count == 1 && !isList && target.GetType() == values[0].GetType())
            {
                CopyContent(values[0], target);
                return;
            }

            IList list = target as IList;
            MethodInfo add = list == null ? target.GetType().GetMethod("Add", BindingFlags.Public | BindingFlags.Instance, null, values.Count > 0 ? new Type[] { values[0].GetType() } : Type.EmptyTypes, null) : null;
            foreach (object value in values)
            {
                if (list != null)
                    list.Add(value);
                else if (add != null)
                    add.Invoke(target, new object[] { value });
                else
                    throw new XmlException(string.Format("The property \"{0}\" of \"{1}\" cannot hold \"{2}\".", name, obj.GetType().FullName, value.GetType().FullName));
            }
        }

        /// <summary>
        /// Copies the settable public properties of <paramref name="source"/> onto the read-only property
        /// value <paramref name="target"/> of the same type (content of a read-only property).
        /// </summary>
        private static void CopyContent(object source, object target)
        {
            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (property.CanRead && property.CanWrite && property.GetSetMethod() != null && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source, null), null);
        }

        /// <summary>
        /// Moves the reader to the end tag of the element at <paramref name="depth"/>, whatever the content
        /// reader before it left unread.
        /// </summary>
        private static void SkipToEnd(XmlReader reader, int depth)
        {
            while (!reader.EOF && !(reader.Depth == depth && reader.NodeType == XmlNodeType.EndElement) && reader.Depth >= depth)
            {
                if (reader.Depth == depth && reader.NodeType == XmlNodeType.Element)
                    break;
                reader.Read();
            }
        }

        /// <summary>
        /// The type of the element the reader is on: its x:Type, else its clr-namespace and name; null
        /// when the element is in no clr-namespace.
        /// </summary>
        private static Type ResolveType(XmlReader reader)
        {
            string typeName = reader.GetAttribute("Type", XamlNamespace);
            if (!string.IsNullOrEmpty(typeName))
                return LoadType(typeName, reader);

            string ns = reader.NamespaceURI;
            if (!ns.StartsWith(ClrNamespacePrefix, StringComparison.Ordinal))
                return null;

            string clrNamespace = ns.Substring(ClrNamespacePrefix.Length);
            string assemblyName = null;
            int assemblyIndex = clrNamespace.IndexOf(AssemblyPart, StringComparison.Ordinal);
            if (assemblyIndex >= 0)
            {
                assemblyName = clrNamespace.Substring(assemblyIndex + AssemblyPart.Length);
                clrNamespace = clrNamespace.Substring(0, assemblyIndex);
            }
            string fullName = (clrNamespace.Length > 0 ? clrNamespace + "." : string.Empty) + XmlConvert.DecodeName(reader.LocalName);
            return LoadType(assemblyName == null ? fullName : fullName + ", " + assemblyName, reader);
        }

        private static Type LoadType(string typeName, XmlReader reader)
        {
            Type type = Type.GetType(typeName, false);
            if (type == null)
            {
                // The assembly version may differ from the one that wrote the markup: look in the loaded
                // assemblies by full name.
                string fullName = typeName.Split(new char[] { ',' }, 2)[0].Trim();
                type = AppDomain.CurrentDomain.GetAssemblies().Select(inAssembly => inAssembly.GetType(fullName, false)).FirstOrDefault(inType => inType != null);
            }
            if (type == null)
                throw new XmlException(string.Format("The type \"{0}\" of the element \"{1}\" cannot be loaded.", typeName, reader.Name));
            return type;
        }

        #endregion

        #region Names and values

        private static DesignerSerializationVisibility GetVisibility(PropertyInfo property)
        {
            DesignerSerializationVisibilityAttribute attribute = (DesignerSerializationVisibilityAttribute)Attribute.GetCustomAttribute(property, typeof(DesignerSerializationVisibilityAttribute), true);
            return attribute == null ? DesignerSerializationVisibility.Visible : attribute.Visibility;
        }

        private static string GetXmlNamespace(Type type)
        {
            return ClrNamespacePrefix + (type.Namespace ?? string.Empty) + AssemblyPart + type.Assembly.FullName;
        }

        private static bool HasPlainName(Type type)
        {
            return !type.IsGenericType && !type.IsNested && !type.IsArray;
        }

        private static string GetElementName(Type type)
        {
            return XmlConvert.EncodeLocalName(HasPlainName(type) ? type.Name : type.Name.Replace('`', '_'));
        }

        private static bool TryConvertToString(PropertyDescriptor descriptor, Type propertyType, object value, out string text)
        {
            text = null;
            TypeConverter converter = descriptor != null ? descriptor.Converter : TypeDescriptor.GetConverter(propertyType);
            if (value is string)
            {
                text = (string)value;
                return true;
            }
            if (value is Type)
            {
                text = ((Type)value).AssemblyQualifiedName;
                return true;
            }
            if (converter == null || !converter.CanConvertFrom(typeof(string)) || !converter.CanConvertTo(typeof(string)))
                return false;
            if (!propertyType.IsInstanceOfType(value) && !(Nullable.GetUnderlyingType(propertyType) ?? propertyType).IsInstanceOfType(value))
                return false;
            text = converter.ConvertToInvariantString(value);
            return text != null;
        }

        private static object ConvertFromString(PropertyDescriptor descriptor, Type propertyType, string text)
        {
            if (propertyType == typeof(string) || propertyType == typeof(object))
                return text;
            if (propertyType == typeof(Type))
                return Type.GetType(text, true);
            TypeConverter converter = descriptor != null ? descriptor.Converter : TypeDescriptor.GetConverter(propertyType);
            if (converter == null || !converter.CanConvertFrom(typeof(string)))
                throw new XmlException(string.Format("A value of type \"{0}\" cannot be read from text.", propertyType.FullName));
            return converter.ConvertFromInvariantString(text);
        }

        #endregion
    }
}
