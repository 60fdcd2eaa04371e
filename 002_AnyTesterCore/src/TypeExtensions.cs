/*
 * Extension methods of System.Type used to show types (test actions, variable types) to users:
 * the label of a type is its TypeLabel, else its DisplayName, else its name.
 */
using System;
using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core
{
    /// <summary>
    /// Extension methods of <see cref="Type"/>.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Gets the label shown to users for type: the label of its <see cref="TypeLabelAttribute"/>,
        /// else the display name of its <see cref="DisplayNameAttribute"/> (both may be inherited),
        /// else its name. Empty labels are skipped.
        /// </summary>
        public static string GetLabel(this Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            TypeLabelAttribute typeLabel = (TypeLabelAttribute)Attribute.GetCustomAttribute(type, typeof(TypeLabelAttribute), true);
            if (typeLabel != null && !string.IsNullOrEmpty(typeLabel.Label))
                return typeLabel.Label;

            DisplayNameAttribute displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(DisplayNameAttribute), true);
            if (displayName != null && !string.IsNullOrEmpty(displayName.DisplayName))
                return displayName.DisplayName;

            return type.Name;
        }
    }
}
