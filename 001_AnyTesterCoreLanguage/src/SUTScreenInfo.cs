/*
 * Holds a screen's name, its display label and the .NET Type bound to it, as three independent
 * settable properties with no checks.
 */
using System;
using System.CodeDom;

using AnyTester.Core.Language.Validation;

namespace AnyTester.Core.Language
{
    public class SUTScreenInfo
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _label;
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// Stays null until set, and nothing here checks it against Name.
        /// </summary>
        private Type _screenType;
        public Type ScreenType
        {
            get { return _screenType; }
            set { _screenType = value; }
        }

    }
}
