/*
 * Treats a date range as two date setters, one for the from box and one for the to box, and
 * forwards every execute and assert call to both, the from box first.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class DateRangeFieldSetter : FieldSetter
    {
        private DateFieldSetter _fromDateBox;
        private DateFieldSetter _toDateBox;

        public DateTime? EndDate
        {
            get { return ToDateBox.Date; }
            set { ToDateBox.Date = value; }
        }

        public DateTime? FromDate
        {
            get { return FromDateBox.Date; }
            set { FromDateBox.Date = value; }
        }

        public DateFieldSetter ToDateBox
        {
            get
            {
                // Created on first access from the locator value and PostBackMode at that moment,
                // so both must be set before EndDate or FromDate is used, and later changes do not
                // reach the child. A locator value of Period gives PeriodTo.
                if (_toDateBox == null)
                {
                    _toDateBox = new DateFieldSetter { FieldLocator = string.Format("{0}To", FieldLocator.Value), PostBackMode = PostBackMode };
                }

                return _toDateBox;
            }
        }

        private DateFieldSetter FromDateBox
        {
            get
            {
                if (_fromDateBox == null)
                {
                    // Follows the same lazy rule as ToDateBox. A locator value of Period gives
                    // PeriodFrom.
                    _fromDateBox = new DateFieldSetter { FieldLocator = string.Format("{0}From", FieldLocator.Value), PostBackMode = PostBackMode };
                }

                return _fromDateBox;
            }
        }
        
        public override void AssertIsEnabled(IWebTest test)
        {
            FromDateBox.AssertIsEnabled(test);
            ToDateBox.AssertIsEnabled(test);
        }

        public override void AssertIsNotValid(IWebTest test)
        {
            FromDateBox.AssertIsNotValid(test);
            ToDateBox.AssertIsNotValid(test);
        }

        public override void AssertIsValid(IWebTest test)
        {
            FromDateBox.AssertIsValid(test);
            ToDateBox.AssertIsValid(test);
        }

        public override void AssertIsVisible(IWebTest test)
        {
            FromDateBox.AssertIsVisible(test);
            ToDateBox.AssertIsVisible(test);
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            // The assert pass calls Assert on each child, just as the test pass calls Execute, so
            // each box runs its own checks.
            FromDateBox.Assert(test);
            ToDateBox.Assert(test);
        }

        protected override void DoTestCommands(IWebTest test)
        {
            FromDateBox.Execute(test);
            ToDateBox.Execute(test);
        }
    }
}
