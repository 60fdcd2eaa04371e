/*
 * Identifies a page element by a value and a mode, TestID by default, and renders it as a Selenium
 * locator string or as an XPath for a given element name. Setters build these straight from
 * strings through the implicit conversion.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class FieldLocator
    {
        private FieldLocatorMode _mode;
        private string _value;

        public FieldLocator()
        {
        }

        public FieldLocator(string value)
        {
            if (value == null) throw new ArgumentNullException("value");
            Value = value;
        }

        #region Properties

        public FieldLocatorMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /// <summary>
        /// Goes through the checking constructor, so converting a null string throws
        /// ArgumentNullException.
        /// </summary>
        public static implicit operator FieldLocator(string value)
        {
            return new FieldLocator(value);
        }

        public string ToXpathString(string elementName)
        {
            string value = null;

            switch (Mode)
            {
                case FieldLocatorMode.TestID:
                    value = String.Format("//{0}[@testid='{1}']", elementName, Value);
                    break;
                case FieldLocatorMode.ID:
                    value = String.Format("//{0}[@id='{1}']", elementName, Value);
                    break;
                case FieldLocatorMode.Name:
                    value = String.Format("//{0}[@name='{1}']", elementName, Value);
                    break;
                case FieldLocatorMode.XPath:
                    value = Value;
                    break;
            }

            return value;
        }

        /// <summary>
        /// TestID prefixes "tm=", e.g. "tm=btSearch"; ID, Name, None and XPath all yield the bare value,
        /// since a null prefix formats as empty.
        /// </summary>
        public override string ToString()
        {
            string prefix = null;

            switch (Mode)
            {
                case FieldLocatorMode.TestID:
                    prefix = "tm=";
                    break;
                case FieldLocatorMode.ID:
                    prefix = "";
                    break;
            }

            return String.Format("{0}{1}", prefix, Value);
        }
    }
}
