/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the label that a
 * user sees for an enumeration member, and the conversions between members and labels.
 */
using System;
using System.Reflection;

namespace Ixrora.Practices.Common.Light.Reflection
{
    /// <summary>
    /// Gives an enumeration member (or a type) the label shown to users.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
    public sealed class TypeLabelAttribute : Attribute
    {
        /// <summary>
        /// Initializes the attribute with label.
        /// </summary>
        public TypeLabelAttribute(string label)
        {
            Label = label;
        }

        /// <summary>The label shown to users.</summary>
        public string Label { get; private set; }

        /// <summary>
        /// The label of value: the TypeLabel of its enumeration member, else the member's name; for
        /// any other object its type's TypeLabel, else value.ToString(). Null gives null.
        /// </summary>
        public static string GetTypeLabel(object value)
        {
            if (value == null)
                return null;
            Type type = value.GetType();
            if (type.IsEnum)
            {
                string name = Enum.GetName(type, value);
                if (name == null)
                    return value.ToString();
                TypeLabelAttribute attribute = (TypeLabelAttribute)GetCustomAttribute(type.GetField(name), typeof(TypeLabelAttribute));
                return attribute != null ? attribute.Label : name;
            }
            TypeLabelAttribute typeAttribute = (TypeLabelAttribute)GetCustomAttribute(type, typeof(TypeLabelAttribute));
            return typeAttribute != null ? typeAttribute.Label : value.ToString();
        }

        /// <summary>
        /// The member of enumeration enumType whose label (or, failing that, name) is label; null
        /// for a null or empty label. An unknown label throws ArgumentException.
        /// </summary>
        public static object GetValue(Type enumType, string label)
        {
            if (enumType == null)
                throw new ArgumentNullException("enumType");
            Type underlying = Nullable.GetUnderlyingType(enumType);
            if (underlying != null)
                enumType = underlying;
            if (!enumType.IsEnum)
                throw new ArgumentException(string.Format("Type {0} is not an enumeration.", enumType), "enumType");
            if (string.IsNullOrEmpty(label))
                return null;
            FieldInfo[] fields = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo field in fields)
            {
                TypeLabelAttribute attribute = (TypeLabelAttribute)GetCustomAttribute(field, typeof(TypeLabelAttribute));
                if (attribute != null && string.Equals(attribute.Label, label, StringComparison.Ordinal))
                    return field.GetValue(null);
            }
            foreach (FieldInfo field in fields)
            {
                if (string.Equals(field.Name, label, StringComparison.OrdinalIgnoreCase))
                    return field.GetValue(null);
            }
            throw new ArgumentException(string.Format("No member of {0} has the label \"{1}\".", enumType, label), "label");
        }
    }
}
