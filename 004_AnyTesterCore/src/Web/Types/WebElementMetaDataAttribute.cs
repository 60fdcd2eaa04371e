/*
 * Class-level attribute, allowed once per class and inherited by subclasses, that carries a
 * ScreenNames string for a web element type.
 */
using System;

namespace AnyTester.Core.Web.Types
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited=true)]
    public class WebElementMetaDataAttribute : System.Attribute
    {

        private string screenNames;

        public string ScreenNames
        {
            set { screenNames = value; }
            get { return screenNames; }
        }

        
    }
}
