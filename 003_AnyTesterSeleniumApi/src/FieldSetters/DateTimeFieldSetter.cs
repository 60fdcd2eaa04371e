/*
 * Handles a combined date and time input as two child setters: a date setter on the locator plus
 * "Date" and a time setter on the locator plus "Time". Each child is created lazily, copying this
 * setter's locator and post-back mode at that moment, and is refilled from DateTime on every read.
 * All checks and commands run on the date part first, then the time part.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class DateTimeFieldSetter : FieldSetter
    {
        private DateFieldSetter _dateBox;
        private TimeFieldSetter _timeBox;

        #region Properties

        /// <summary>
        /// The full DateTime, time part included, is handed to the date setter; null passes through
        /// as null.
        /// </summary>
        public DateFieldSetter DateBox
        {
            get
            {
                if (_dateBox == null)
                {
                    _dateBox = new DateFieldSetter
                                   {
                                       FieldLocator = string.Format("{0}Date", FieldLocator.Value),
                                       PostBackMode = PostBackMode
                                   };
                }
                _dateBox.Date = DateTime;
                return _dateBox;
            }
        }

        public DateTime? DateTime { get; set; }

        /// <summary>
        /// Hour, minute and second are copied, e.g. 14:30:15 becomes a TimeSpan of 14:30:15, and
        /// the time setter then writes "14" and "30". The "as TimeSpan?" cast gives both branches
        /// of the conditional one type.
        /// </summary>
        public TimeFieldSetter TimeBox
        {
            get
            {
                if (_timeBox == null)
                {
                    _timeBox = new TimeFieldSetter
                                   {
                                       FieldLocator = string.Format("{0}Time", FieldLocator.Value),
                                       PostBackMode = PostBackMode
                                   };
                }
                _timeBox.Time = DateTime == null
                                    ? null
                                    : new TimeSpan(DateTime.Value.Hour, DateTime.Value.Minute, DateTime.Value.Second) as
                                      TimeSpan?;
                return _timeBox;
            }
        }

        #endregion

        public override void AssertIsEnabled(IWebTest test)
        {
            DateBox.AssertIsEnabled(test);
            TimeBox.AssertIsEnabled(test);
        }

        public override void AssertIsNotValid(IWebTest test)
        {
            DateBox.AssertIsNotValid(test);
            TimeBox.AssertIsNotValid(test);
        }

        public override void AssertIsValid(IWebTest test)
        {
            DateBox.AssertIsValid(test);
            TimeBox.AssertIsValid(test);
        }

        public override void AssertIsVisible(IWebTest test)
        {
            DateBox.AssertIsVisible(test);
            TimeBox.AssertIsVisible(test);
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            DateBox.Assert(test);
            TimeBox.Assert(test);
        }

        protected override void DoTestCommands(IWebTest test)
        {
            DateBox.Execute(test);
            TimeBox.Execute(test);
        }
    }
}
