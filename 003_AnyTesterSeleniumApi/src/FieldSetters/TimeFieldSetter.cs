/*
 * Sets and checks a time as two text boxes: the field locator plus "_hour" and the field locator
 * plus "_minute". Each box setter is made once on first use, and every read refreshes its text
 * from Time. Every assert, fill or check therefore goes to the hour box and then the minute box
 * with the current value.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class TimeFieldSetter : FieldSetter
    {
        private TextBoxFieldSetter _hourBox;
        private TextBoxFieldSetter _minuteBox;

        #region Properties

        public TimeSpan? Time { get; set; }

        /// <summary>
        /// Hours are two-digit, e.g. 9:05 gives "09" here and "05" in the minute box; seconds are
        /// dropped, and a null Time sends null to both boxes. The locator is fixed on first read,
        /// so a later FieldLocator change is not seen.
        /// </summary>
        private TextBoxFieldSetter HourBox
        {
            get
            {
                if (_hourBox == null)
                {
                    _hourBox = new TextBoxFieldSetter
                                   {
                                       FieldLocator = String.Format("{0}_hour", FieldLocator.Value)
                                   };
                }
                _hourBox.Value = Time.HasValue ? Time.Value.Hours.ToString().PadLeft(2, '0') : null;
                return _hourBox;
            }
        }

        private TextBoxFieldSetter MinuteBox
        {
            get
            {
                if (_minuteBox == null)
                {
                    _minuteBox = new TextBoxFieldSetter
                                     {
                                         FieldLocator = String.Format("{0}_minute", FieldLocator.Value)
                                     };
                }
                _minuteBox.Value = Time.HasValue ? Time.Value.Minutes.ToString().PadLeft(2, '0') : null;
                return _minuteBox;
            }
        }

        #endregion

        public override void AssertIsEnabled(IWebTest test)
        {
            HourBox.AssertIsEnabled(test);
            MinuteBox.AssertIsEnabled(test);
        }

        public override void AssertIsNotValid(IWebTest test)
        {
            HourBox.AssertIsNotValid(test);
            MinuteBox.AssertIsNotValid(test);
        }

        public override void AssertIsValid(IWebTest test)
        {
            HourBox.AssertIsValid(test);
            MinuteBox.AssertIsValid(test);
        }

        public override void AssertIsVisible(IWebTest test)
        {
            HourBox.AssertIsVisible(test);
            MinuteBox.AssertIsVisible(test);
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            HourBox.Assert(test);
            MinuteBox.Assert(test);
        }

        protected override void DoTestCommands(IWebTest test)
        {
            HourBox.Execute(test);
            MinuteBox.Execute(test);
        }
    }
}
