/*
 * Event data carrying an array of selected values, which is null until someone sets it.
 */
using System;

namespace AnyTester.Core.Designer
{
    public class CascadeDropDownListEventArgs : EventArgs
    {
        public object[] SelectedValues
        {
            get { return _selectedValues; }
            set { this._selectedValues = value; }
        } private object[] _selectedValues;
    }
}
