/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.DependencyObject): an object
 * that stores the values of its registered dependency properties.
 */
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Base of the workflow object model: keeps one value per <see cref="DependencyProperty"/>.
    /// </summary>
    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

        /// <summary>
        /// Returns the value stored for <paramref name="dependencyProperty"/>, or the default value of its
        /// type when it was never set.
        /// </summary>
        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (dependencyProperty == null) throw new ArgumentNullException("dependencyProperty");

            object value;
            if (_values.TryGetValue(dependencyProperty, out value))
                return value;
            return dependencyProperty.DefaultValue;
        }

        /// <summary>
        /// Stores <paramref name="value"/> for <paramref name="dependencyProperty"/>. A value that is not
        /// of the property's type throws.
        /// </summary>
        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            if (dependencyProperty == null) throw new ArgumentNullException("dependencyProperty");
            if (value != null && !dependencyProperty.PropertyType.IsInstanceOfType(value))
                throw new ArgumentException(string.Format("The value of \"{0}\" must be of type \"{1}\".", dependencyProperty.Name, dependencyProperty.PropertyType.FullName), "value");
            if (value == null && dependencyProperty.PropertyType.IsValueType && Nullable.GetUnderlyingType(dependencyProperty.PropertyType) == null)
                throw new ArgumentNullException("value");

            _values[dependencyProperty] = value;
        }
    }
}
