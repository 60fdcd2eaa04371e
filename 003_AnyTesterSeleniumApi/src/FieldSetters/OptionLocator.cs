/*
 * Describes which option of a select list to pick and renders it as a Selenium option locator.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class OptionLocator
    {
        private OptionLocatorMode _mode;
        private string _value;

        #region Properties

        public OptionLocatorMode Mode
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
        /// Mode defaults to ByIndex, so an untouched locator with Value "2" renders "index=2";
        /// ByLabel with "Yes" gives "label=Yes", and a null Value leaves just the prefix.
        /// </summary>
        public override string ToString()
        {
            string value = null;

            switch (Mode)
            {
                case OptionLocatorMode.ByIndex:
                    value = String.Format("index={0}", Value);
                    break;
                case OptionLocatorMode.ByValue:
                    value = String.Format("value={0}", Value);
                    break;
                case OptionLocatorMode.ByLabel:
                    value = String.Format("label={0}", Value);
                    break;
            }

            return value;
        }
    }
}
