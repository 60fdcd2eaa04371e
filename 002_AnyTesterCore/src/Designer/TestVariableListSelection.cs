/*
 * Dropdown editor listing the root's variables of type T. The chosen variable is persisted as its
 * index in that list and restored by indexing the list again. A stored index therefore stays
 * correct only while the root's variables of type T keep the same order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Ixrora.Practices.ConfigurationManagement.Light.Common;
using System.Collections.Generic;
using AnyTester.SeleniumApi;
using System.Linq;
using AnyTester.Core.Designer.Informationer;

namespace AnyTester.Core.Designer
{
    /// <summary>
    /// List seleciton type editor using a specific <see cref="TestVariable"/> type.
    /// </summary>
    /// <typeparam name="T">The <see cref="TestVariable"/> <see cref="Type"/> to retrieve from current <see cref="TestRoot"/>.</typeparam>
    public class TestVariableListSelection<T> : ListSelectionUITypeEditor<T> where T : ITestNode
    {
        #region Overrides of AbstractListSelectionUITypeEditor<IList>

        /// <summary>
        /// Converts the real value gotten from property (<see cref="PropertyDescriptor.GetValue"/>) 
        /// to persistence value (on XOML file).
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<T> values)
        {
            // The result is null when nothing is selected.
            int? result = null;
            T realValue = (T)base.ConvertToPersistenceValue(context, provider, value, values);
            // Example: with variables [a, b, c], choosing b stores 1. A value missing from the
            // list gives IndexOf's -1.
            if (realValue != null) result = values.IndexOf(realValue);
            return result;
        }

        ///<summary>
        ///Converts the persistence value (on XOML file) to real value (used on property setter).
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        protected override T ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<T> values)
        {
            // Convert.ToInt32 accepts a boxed int or a numeric string such as "1", and turns null
            // into 0, which selects the first variable. An index outside the list throws
            // ArgumentOutOfRangeException.
            return values[Convert.ToInt32(value)];
        }

        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override IList<T> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The list is fetched again on every call. Its order defines the indexes that
            // ConvertToPersistenceValue stores.
            return TestNode.Root.Variables.GetVariables<T>();
        }
        #endregion
    }
}
