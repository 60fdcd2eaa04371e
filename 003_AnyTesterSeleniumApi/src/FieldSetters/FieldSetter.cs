/*
 * Describes one form field by its locator and drives it through a test. Execute and Click first
 * run the shared wait and visibility checks, then act: Execute hands over to the subclass hook
 * DoTestCommands, which does nothing here. Assert chooses by AssertMode between the subclass hook
 * DoAddAssertCommands and the whole Execute path. Every browser call goes through test.Selenium
 * with FieldLocator turned into a string, so FieldLocator must be set before any method that
 * touches the browser. The static ShouldAssertIsVisible is shared by all instances and decides
 * whether visible means really displayed or only present in the page.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class FieldSetter
    {
        /// <summary>
        /// Static, so setting it once changes IsVisible, AssertIsVisible and AssertIsNotVisible for
        /// every field setter at the same time.
        /// </summary>
        private static bool shouldAssertIsVisible;
        private FieldLocator fieldLocator;
        /// <summary>
        /// A new Guid for each instance unless Id is set; nothing in this class reads it.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        /// <summary>
        /// Subclass DoTestCommands use PostBackMode to wait after their action, while
        /// ClickPostBackMode drives only Click. The two are independent, so a field can type
        /// without waiting but click with a full reload wait.
        /// </summary>
        private AutoPostBackMode postBackMode;
        private AutoPostBackMode clickPostBackMode;
        /// <summary>
        /// Default for the visibility check in AddAssertFieldCommands; a non-null
        /// test.AddAssertToFields overrides it.
        /// </summary>
        private bool _addAsserts = true;
        private FieldSetterAssertMode _assertMode = FieldSetterAssertMode.AddAssertCommands;
        private bool _useTestId = true;
        private bool waitForElementPresent;

        public static bool ShouldAssertIsVisible { get => shouldAssertIsVisible; set => shouldAssertIsVisible = value; }

        public bool AddAsserts { get => _addAsserts; set => _addAsserts = value; }

        public FieldSetterAssertMode AssertMode { get => _assertMode; set => _assertMode = value; }

        public virtual FieldLocator FieldLocator { get => fieldLocator; set => fieldLocator = value; }

        public Guid Id { get => _id; set => _id = value; }

        public virtual AutoPostBackMode PostBackMode { get => postBackMode; set => postBackMode = value; }

        public virtual AutoPostBackMode ClickPostBackMode { get => clickPostBackMode; set => clickPostBackMode = value; }

        public bool UseTestId { get => _useTestId; set => _useTestId = value; }

        public bool WaitForElementPresent { get => waitForElementPresent; set => waitForElementPresent = value; }

        public void Assert(IWebTest test)
        {
            // Any other mode does nothing. AddTestCommands runs Execute, visibility check
            // included, while AddAssertCommands calls only the subclass hook and skips that check.
            switch (AssertMode)
            {
                case FieldSetterAssertMode.AddAssertCommands:
                    DoAddAssertCommands(test);
                    break;

                case FieldSetterAssertMode.AddTestCommands:
                    Execute(test);
                    break;
            }
        }

        public void Click(IWebTest test)
        {
            // The checks run before the click, so a missing element fails here with the not-found
            // message rather than at the click.
            AddAssertFieldCommands(test);
            test.Selenium.Click(FieldLocator, ClickPostBackMode);
        }

        public void Execute(IWebTest test)
        {
            AddAssertFieldCommands(test);
            DoTestCommands(test);
        }

        /// <summary>
        /// The base answer is always false; subclasses that read the field from the browser
        /// override it.
        /// </summary>
        public virtual bool HasValue(IWebTest test)
        {
            return false;
        }

        /// <summary>
        /// Empties the field; the base has no value to clear, subclasses that type a value override it.
        /// </summary>
        public virtual void ClearValue(IWebTest test)
        { }

        public virtual void AssertIsEnabled(IWebTest test)
        {
            // Visibility is checked first, so an absent element reports not found rather than not
            // enabled.
            AssertIsVisible(test);

            if (!IsEnabled(test))
                throw new Exception(string.Format("O elemento \"{0}\" não está habilitado!",
                    FieldLocator.ToString()));
        }

        public virtual void AssertIsNotValid(IWebTest test)
        {
            SeleniumTestsHelper.AssertValid(test, FieldLocator, false);
        }

        public virtual void AssertIsValid(IWebTest test)
        {
            SeleniumTestsHelper.AssertValid(test, FieldLocator, true);
        }

        public virtual void AssertIsVisible(IWebTest test)
        {
            if (!IsVisible(test))
                throw new Exception(string.Format("O elemento \"{0}\" não foi encontrado!", FieldLocator.ToString()));
        }

        public virtual void AssertIsNotVisible(IWebTest webTest)
        {
            // When ShouldAssertIsVisible is false this tests presence only, so an element that is
            // in the page but hidden still makes this throw.
            if (IsVisible(webTest))
                throw new Exception(string.Format("O elemento \"{0}\" não deveria estar presente!",
                    FieldLocator.ToString()));
        }

        public bool IsVisible(IWebTest test)
        {
            if (ShouldAssertIsVisible)
                return test.Selenium.IsVisible(FieldLocator.ToString());
            else
                return test.Selenium.IsElementPresent(FieldLocator.ToString());
        }

        public bool IsEnabled(IWebTest test)
        {
            return test.Selenium.IsEnabled(FieldLocator.ToString());
        }

        public bool IsRequired(IWebTest test)
        {
            return test.Selenium.IsRequired(FieldLocator.ToString());
        }

        public virtual void CopyValuesTo(FieldSetter fieldSetter)
        {
            // Do nothing
        }

        protected void AddAssertFieldCommands(IWebTest test)
        {
            // Runs before the visibility check, so an element that the page adds late is waited
            // for rather than reported missing.
            if (WaitForElementPresent)
            {
                test.Selenium.WaitForElementPresent(FieldLocator.ToString());
            }

            var addAssert = AddAsserts;
            
            // The per-test setting wins whenever it has a value. AddAsserts true with
            // test.AddAssertToFields false skips the check, and AddAsserts false with it true
            // still checks.
            if (test.AddAssertToFields.HasValue)
                addAssert = test.AddAssertToFields.Value;

            if (addAssert)
            {
                AssertIsVisible(test);
            }

        }

        /// <summary>
        /// Hooks for subclasses. Both are empty here, so a plain FieldSetter only performs the wait
        /// and visibility checks.
        /// </summary>
        protected virtual void DoAddAssertCommands(IWebTest test)
        {

        }

        protected virtual void DoTestCommands(IWebTest test)
        {

        }
    }
}
