/*
 * Event data that lets a handler stop a node from being selected by setting CanSelect to false.
 * Selection is allowed unless a handler says otherwise.
 */
using System;

namespace AnyTester.Core.Designer
{
    /// <summary>
    /// <see cref="EventArgs"/> for seleciton of a TestNode on <see cref="TestNodeSelectorControl{T}"/>.
    /// </summary>
    public class TestNodeSelectorControlNodeSelectedEventArgs : TestNodeSelectorControlNodeEventArgs
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether [can select] [the specified in item].
        /// </summary>
        /// <value><c>true</c> if [can select]; otherwise, <c>false</c>.</value>
        public bool CanSelect
        {
            // The field starts true, so a handler that never touches CanSelect leaves selection
            // allowed.
            get { return this._canSelect; }
            set { this._canSelect = value; }
        } private bool _canSelect = true;

        #endregion
    }
}
