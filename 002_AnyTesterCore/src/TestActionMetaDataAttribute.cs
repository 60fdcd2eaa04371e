/*
 * Marks a test action class with the screens it belongs to, given as a pipe-separated list of
 * group-qualified screen names, plus a list of element names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnyTester.Core
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TestActionMetaDataAttribute : System.Attribute
    {
        string _ScreenNames;
        public string ScreenNames
        {
            get { return this._ScreenNames; }
            set { this._ScreenNames = value; }
        }

        public bool IsFromScreen(SUTScreen scr)
        {
            // A null screen matches only an empty list, and a given screen never matches an empty
            // list. Otherwise the screen matches when its "Group.Name" from the helper, such as
            // "Sales.Order", equals one segment exactly.
            bool _ret = scr == null && string.IsNullOrEmpty(this.ScreenNames);
            if (!string.IsNullOrEmpty(this.ScreenNames) && scr != null)
            {
                SUTScreenInfo scrInfo = AnyTesterHelper.Helper.GetScreenInfo(scr.ScreenName);
                string scrCompleteName = string.Format("{0}.{1}",scrInfo.GroupName, scrInfo.Name); 
                // Is a string divided by | char? Because of this is needed to split.
                string[] parts = this.ScreenNames.Split('|');
                _ret = parts.Contains(scrCompleteName);
            }
            return _ret;
        }
        
        List<string> _SUTElementNames;
        public List<string> SUTElementNames
        {
            get { return _SUTElementNames; }
            set { _SUTElementNames = value; }
        }
    }
}
