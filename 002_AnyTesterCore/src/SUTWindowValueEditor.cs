/*
 * Dropdown editor for choosing a window of the system under test on a test action. The choices
 * come from the action's root, sorted by label. Each item shows its Label as text and its
 * Description as tooltip. The chosen window is stored in XOML by its Name and turned back into a
 * window by finding the entry with that Name in the same list. Because of this, Name is what ties
 * a saved test to a window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnyTester.Core.Designer.Informationer;
using System.ComponentModel;

namespace AnyTester.Core
{
    /// <summary>
    /// Value editor for a <see cref="SUTWindowInfo"/> value.
    /// </summary>
    public class SUTWindowValueEditor : ListSelectionUITypeEditor<SUTWindowInfo>
    {
        #region Fields

        /// <summary>
        /// The action whose Root supplies the window list. The constructor does not check it, so it
        /// must be non-null by the time GetDataSource runs.
        /// </summary>
        private TestAction _action;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <see cref="SUTWindowValueEditor"/> class.
        /// </summary>
        /// <param name="action">The <see cref="TestAction"/> instance that requested the value from our
        /// vaue dropdown.</param>
        public SUTWindowValueEditor(TestAction action)
            : base()
        {
            this._action = action;
        }

        #endregion

        #region Overrides of AbstractListSelectionUITypeEditor(s)

        /// <summary>
        /// Initializes the <see cref="AbstractValueEditor{T}"/>.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Set after base.Initialize so these delegates are the ones in place once
            // initialization ends.
            this.ItemTextMethod = inWnd => inWnd.Label;
            this.ToolTipMethod = inWnd => inWnd.Description;
        }

        /// <summary>
        /// Converts the real value gotten from property (<see cref="PropertyDescriptor.GetValue"/>) 
        /// to persistence value (on XOML file).
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<SUTWindowInfo> values)
        {
            // Only the window's Name is persisted, not the whole object. ConvertToRealValue
            // therefore has to match on Name to get the window back.
            return (base.ConvertToPersistenceValue(context, provider, value, values) as SUTWindowInfo).Name;
        }

        /// <summary>
        /// Converts the persistence value (on XOML file) to real value (used on property setter).
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        protected override SUTWindowInfo ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<SUTWindowInfo> values)
        {
            // SingleOrDefault gives null when no window has the stored name, and throws
            // InvalidOperationException when two windows share it. Equals(object) matches only a
            // string with the same characters.
            return values.SingleOrDefault(inWnd => inWnd.Name.Equals(value));
        }

        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override IList<SUTWindowInfo> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A new sorted list is built from the root on every call, so windows added to the test
            // show up the next time the dropdown opens.
            return _action.Root.GetWindowsSUTInfo().OrderBy(inWnd => inWnd.Label).ToList();
        }

        #endregion
    }
}
