/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.DependencyProperty): a
 * named property registered for an owner type, whose values a DependencyObject keeps.
 */
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Identifies a property whose value is stored by a <see cref="DependencyObject"/>.
    /// </summary>
    public sealed class DependencyProperty
    {
        private static readonly Dictionary<string, DependencyProperty> _registered = new Dictionary<string, DependencyProperty>();

        private readonly string _name;
        private readonly Type _propertyType;
        private readonly Type _ownerType;

        private DependencyProperty(string name, Type propertyType, Type ownerType)
        {
            _name = name;
            _propertyType = propertyType;
            _ownerType = ownerType;
        }

        /// <summary>
        /// Registers a property named <paramref name="name"/> of <paramref name="propertyType"/> for
        /// <paramref name="ownerType"/>. A second registration of the same name on the same owner throws.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
            if (propertyType == null) throw new ArgumentNullException("propertyType");
            if (ownerType == null) throw new ArgumentNullException("ownerType");

            string key = ownerType.AssemblyQualifiedName + "|" + name;
            lock (_registered)
            {
                if (_registered.ContainsKey(key))
                    throw new InvalidOperationException(string.Format("The property \"{0}\" is already registered for the type \"{1}\".", name, ownerType.FullName));
                DependencyProperty property = new DependencyProperty(name, propertyType, ownerType);
                _registered.Add(key, property);
                return property;
            }
        }

        /// <summary>
        /// The name the property was registered with.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// The type of the property's values.
        /// </summary>
        public Type PropertyType
        {
            get { return _propertyType; }
        }

        /// <summary>
        /// The type that registered the property.
        /// </summary>
        public Type OwnerType
        {
            get { return _ownerType; }
        }

        /// <summary>
        /// The value a property has before it is set: null for reference types, the zero value for value types.
        /// </summary>
        internal object DefaultValue
        {
            get { return _propertyType.IsValueType ? Activator.CreateInstance(_propertyType) : null; }
        }

        /// <summary>
        /// Returns the property name.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
