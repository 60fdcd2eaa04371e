/*
 * Field setter for a radio-button list whose items have locators built as the list's locator
 * value, an underscore and a zero-based index. One ElementClicker is created on first use and is
 * pointed at the item at ItemPosition on every access, and PostBackMode, assertions and execution
 * all go through it. Setting the field clicks the chosen item only when it is not already checked.
 */
using System;


namespace AnyTester.SeleniumApi.FieldSetters
{
    public class RadioButtonListFieldSetter:FieldSetter
    {
        private int _itemCount;
        private int _itemPosition;
        private ElementClicker _radioButton = null;

        public int ItemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        public int ItemPosition
        {
            get { return _itemPosition; }
            set { _itemPosition = value; }
        }

        /// <summary>
        /// PostBackMode is stored on the shared clicker rather than on this setter, so it keeps its
        /// value when ItemPosition changes later.
        /// </summary>
        public override AutoPostBackMode PostBackMode
        {
            get
            {
                return RadioButton.PostBackMode;
            }
            set
            {
                RadioButton.PostBackMode = value;
            }
        }

        /// <summary>
        /// Creates the clicker once, then points it at the current ItemPosition on every read, so
        /// each use follows the latest position.
        /// </summary>
        private ElementClicker RadioButton
        {
            get
            {
                if (_radioButton == null)
                    _radioButton = new ElementClicker();

                _radioButton.FieldLocator = GetItemFieldLocator(ItemPosition);

                return _radioButton;
            }
        }

        /// <summary>
        /// Scans items 0 to ItemCount minus 1 and stops at the first checked one: with ItemCount 3
        /// and item 1 checked, it checks items 0 and 1 and returns true; with ItemCount 0 it
        /// returns false without asking the browser.
        /// </summary>
        public override bool HasValue(IWebTest test)
        {
            bool result = false;
            int index = 0;
            while (index < ItemCount && !result)
            {
                result = test.Selenium.IsChecked(GetItemFieldLocator(index).ToString());
                index ++;
            }

            return result;
        }


        public override void AssertIsEnabled(IWebTest test)
        {
            RadioButton.AssertIsEnabled(test);
        }

        public override void AssertIsVisible(IWebTest test)
        {
            RadioButton.AssertIsVisible(test);
        }

        /// <summary>
        /// Builds an item locator from the list locator's Value: for Value rbl and position 2 the
        /// result is rbl_2.
        /// </summary>
        public FieldLocator GetItemFieldLocator(int position)
        {
            return new FieldLocator(String.Format("{0}_{1}",FieldLocator.Value,position));
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            RadioButton.Assert(test);
        }
        
        protected override void DoTestCommands(IWebTest test)
        {
            // Skips the click when the item is already checked, so a repeated set adds no extra
            // step.
            if (!test.Selenium.IsChecked(RadioButton.FieldLocator.ToString()))
                RadioButton.Execute(test);
        }
    }
}
