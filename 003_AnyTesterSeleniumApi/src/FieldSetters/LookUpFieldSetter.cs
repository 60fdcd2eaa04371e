/*
 * Drives a search pop-up field: it clicks the field's link, switches to the pop-up window, fills
 * any filter fields there, then either searches and clicks one result row or closes the pop-up,
 * and finally switches back. After a selection it reads the hidden companion field into
 * HiddenFieldValue, which the assert step checks later, so an assert expects an earlier run that
 * selected a record. The link, window and result-row locators are all built from the field locator
 * and the property settings.
 */
using System;
using System.Collections.Generic;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class LookUpFieldSetter : FieldSetter
    {
        private List<FieldSetter> _filters = new List<FieldSetter>();
        private LookUpLinkType _linkType = LookUpLinkType.Single;
        private string _popUpWindowName = null;
        private FieldLocator _resultFieldLocator = null;
        private bool _searchAndSelectResult = true;
        private AutoPostBackMode _searchButtonPostBackMode = AutoPostBackMode.Normal;

        #region Properties

        public List<FieldSetter> Filters
        {
            get { return _filters; }
        }

        /// <summary>
        /// Rebuilt on each read, e.g. "customer" gives "customer_hdn"; the new locator takes the
        /// default TestID mode, not this field's mode.
        /// </summary>
        public FieldLocator HiddenFieldLocator
        {
            get { return new FieldLocator(String.Format("{0}_hdn", FieldLocator.Value)); }
        }

        public string HiddenFieldValue { get; set; }

        public bool IsInsideAnotherLookUp { get; set; }

        public LookUpLinkType LinkType
        {
            get { return _linkType; }
            set { _linkType = value; }
        }

        public OnPopupMethod OnPopUpMethod { get; set; }

        /// <summary>
        /// Null or empty falls back to a built-in name, which is then used to wait for, select and
        /// await the closing of the pop-up.
        /// </summary>
        public string PopUpWindowName
        {
            get
            {
                string value = null;

                if (string.IsNullOrEmpty(_popUpWindowName))
                    value = "LookUpPopUp$T{subSessionID}";
                else
                    value = _popUpWindowName;

                return value;
            }

            set { _popUpWindowName = value; }
        }

        public int RecordToSelectIndex { get; set; }

        /// <summary>
        /// Null falls back to "gridSearchResult_select"; GetRecordToSelect appends the index, so
        /// index 2 gives "gridSearchResult_select_2".
        /// </summary>
        public FieldLocator ResultFieldLocator
        {
            get
            {
                FieldLocator value = _resultFieldLocator;

                if (_resultFieldLocator == null)
                    value = "gridSearchResult_select";

                return value;
            }

            set { _resultFieldLocator = value; }
        }

        public bool SearchAndSelectResult
        {
            get { return _searchAndSelectResult; }
            set { _searchAndSelectResult = value; }
        }

        public AutoPostBackMode SearchButtonPostBackMode
        {
            get { return _searchButtonPostBackMode; }
            set { _searchButtonPostBackMode = value; }
        }

        public string WindowToReturnTo { get; set; }

        #endregion

        /// <summary>
        /// True only when both the visible text and the hidden field are non-empty.
        /// </summary>
        public override bool HasValue(IWebTest test)
        {
            return !string.IsNullOrEmpty(test.Selenium.GetValue(FieldLocator.ToString())) && !string.IsNullOrEmpty(test.Selenium.GetValue(HiddenFieldLocator.ToString()));
        }

        /// <summary>
        /// Clears only the visible field, then forgets the captured hidden value.
        /// </summary>
        public override void ClearValue(IWebTest test)
        {
            test.Selenium.Type(FieldLocator.ToString(), null);
            test.Selenium.WaitForAjaxScript();
            HiddenFieldValue = null;
        }
        
		/// <summary>
		/// The cast throws InvalidCastException unless the target is a LookUpFieldSetter.
		/// </summary>
		public override void CopyValuesTo(FieldSetter fieldSetter)
		{
			base.CopyValuesTo(fieldSetter);
			
			((LookUpFieldSetter)fieldSetter).HiddenFieldValue = HiddenFieldValue;
		}

        protected override void DoAddAssertCommands(IWebTest test)
        {
            SeleniumTestsHelper.AssertValue(test, HiddenFieldLocator, HiddenFieldValue);
        }

        protected override void DoTestCommands(IWebTest test)
        {
            // The link is the locator plus GetLinkSuffix's suffix, e.g. "customer_a1" for First;
            // there is no wait here, because the pop-up is awaited below.
            var linkClicker = new ElementClicker
                                  {
                                      FieldLocator = new FieldLocator(String.Format("{0}_{1}", FieldLocator.Value, GetLinkSuffix())),
                                      PostBackMode = AutoPostBackMode.None
                                  };
            linkClicker.Execute(test);

            var searchButtonClicker = new ElementClicker
                                          {
                                              FieldLocator = "btSearch",
                                              PostBackMode = SearchButtonPostBackMode
                                          };
            // The pop-up must be selected before btSearch, the hook or the filters are touched, or
            // they would act on the calling page.
            SeleniumTestsHelper.WaitForPopUp(test, PopUpWindowName);
            SeleniumTestsHelper.SelectWindow(test, String.Format("name={0}", PopUpWindowName));
            SeleniumTestsHelper.WaitForElementPresent(test, new FieldLocator("btSearch"));

            if (OnPopUpMethod != null)
            {
                OnPopUpMethod();
            }

            foreach (FieldSetter filter in Filters)
            {
                filter.Execute(test);
            }

            // When false, the pop-up is closed without choosing and HiddenFieldValue keeps its old
            // value.
            if (SearchAndSelectResult)
            {
                searchButtonClicker.Execute(test);

                var recordToSelectClicker = new ElementClicker
                                                {
                                                    FieldLocator = GetRecordToSelect(),
                                                    PostBackMode = AutoPostBackMode.None
                                                };
                recordToSelectClicker.Execute(test);
            }
            else
            {
                SeleniumTestsHelper.Close(test);
            }

            // A nested pop-up first returns to the main window, which Selenium RC names "null",
            // before the return target is selected.
            if (IsInsideAnotherLookUp)
            {
                SeleniumTestsHelper.SelectWindow(test, "null");
            }

            // Without WindowToReturnTo the main window is selected, otherwise "name=" plus that
            // name.
            string windowToReturnTo = "null";
            if (!string.IsNullOrEmpty(WindowToReturnTo))
                windowToReturnTo = String.Format("name={0}", WindowToReturnTo);

            SeleniumTestsHelper.SelectWindow(test, windowToReturnTo);

            // Waits for the page per PostBackMode, then for the pop-up to close; Ajax waits once
            // more so the hidden value is read after the update.
            if (SearchAndSelectResult)
            {
                SeleniumTestsHelper.WaitForPage(test, PostBackMode);
                SeleniumTestsHelper.WaitForWindowIsClosed(test, PopUpWindowName);

                if (PostBackMode == AutoPostBackMode.Ajax) SeleniumTestsHelper.WaitForPage(test, PostBackMode);

                HiddenFieldValue = test.Selenium.GetValue(HiddenFieldLocator.ToString());
                test.Logger.WriteInfo("Valor do HiddenText da LookUp: {0}", HiddenFieldValue);
            }
        }

        /// <summary>
        /// Any other LinkType yields null, leaving the link locator ending in an underscore.
        /// </summary>
        private string GetLinkSuffix()
        {
            string value = null;

            switch (LinkType)
            {
                case LookUpLinkType.Single:
                    value = "a";
                    break;
                case LookUpLinkType.First:
                    value = "a1";
                    break;
                case LookUpLinkType.Second:
                    value = "a2";
                    break;
            }

            return value;
        }

        private FieldLocator GetRecordToSelect()
        {
            return new FieldLocator(String.Format("{0}_{1}", ResultFieldLocator.Value, RecordToSelectIndex));
        }

        public delegate void OnPopupMethod();
    }
}
