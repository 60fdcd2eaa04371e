/*
 * Opens a popup window by clicking an element, runs a list of field setters inside that popup,
 * then switches back to a named window, or to the main window, and waits there as
 * OnReturnToMainWindowPostBackMode says.
 */
using System.Collections.Generic;
namespace AnyTester.SeleniumApi.FieldSetters
{
    public class PopupSetter : ElementClicker
    {
        private AutoPostBackMode? _postBackMode;
        private readonly List<FieldSetter> _fields = new List<FieldSetter>();

        public List<FieldSetter> Fields
        {
            get { return _fields; }
        }
        public AutoPostBackMode OnReturnToMainWindowPostBackMode { get; set; }
        public string PopUpWindowName { get; set; }

        public override AutoPostBackMode PostBackMode
        {
            get
            {
                // Defaults to None, unlike the Normal default of the base class, so the opening
                // click does not wait for a page load unless PostBackMode is set.
                var postBackMode = AutoPostBackMode.None;

                if (_postBackMode.HasValue)
                {
                    postBackMode = _postBackMode.Value;
                }

                return postBackMode;
            }
            set { _postBackMode = value; }
        }
        public string WindowToReturnToName { get; set; }

        protected override void DoTestCommands(IWebTest test)
        {
            // A fresh ElementClicker with no confirmation performs the opening click, so this
            // override is not entered again.
            var openPopUp = new ElementClicker { FieldLocator = FieldLocator, PostBackMode = PostBackMode };
            openPopUp.Execute(test);

            SeleniumTestsHelper.WaitForPopUp(test, PopUpWindowName);
            SeleniumTestsHelper.SelectWindow(test, string.Format("name={0}", PopUpWindowName));

            for (var i = 0; i < Fields.Count; i++)
            {
                Fields[i].WaitForElementPresent = i == 0; // Only wait for element present for the first rule to speed things up!
                Fields[i].Execute(test);
            }
            string returnToName = null;
            if (!string.IsNullOrEmpty(WindowToReturnToName))
                returnToName = string.Format("name={0}", WindowToReturnToName);
            else
                returnToName = "null";
            SeleniumTestsHelper.SelectWindow(test, returnToName);
            SeleniumTestsHelper.WaitForPage(test, OnReturnToMainWindowPostBackMode);
        }
    }
}
