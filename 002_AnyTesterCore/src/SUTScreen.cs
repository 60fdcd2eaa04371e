/*
 * Abstract base for a screen of the application under test, identified by ScreenName and carrying
 * a mode code and a mode name. By default the virtual hooks for entering, exiting, element info,
 * repeated elements and repeaters do nothing or return null, so callers must handle null.
 * ScreenTypes is one static list shared by every screen type, filled with the screens of the
 * application assemblies that ChangeToApplicationTestAction loads.
 */
using System;
using System.Collections.Generic;
using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core.Designer;
using AnyTester.Core.Web;
using AnyTester.Core.Attributes;

namespace AnyTester.Core
{
    public abstract class SUTScreen : TestType
    {
        private string _mode;
        private string _modeName;

        public abstract string ScreenName
        {
            get;
        }

        public string Mode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }
        public string ModeName
        {
            get { return this._modeName; }
            set { this._modeName = value; }
        }

        public virtual void Enter()
        { }
        public virtual IList<SUTScreenElementInfo> GetElementsInfo()
        {
            return null;
        }
        public virtual void Exit()
        { }
        public static IList<Type> ScreenTypes
        {
            get { return _screens; }
        }
        public virtual TestType CreateRepeatedElement(string elementName)
        {
            return null;
        }
        public virtual SUTElementRepeater GetRepeater(string elementName)
        {
            return null;
        }
        private static IList<Type> _screens = new CustomList<Type>();

    }

    
}
