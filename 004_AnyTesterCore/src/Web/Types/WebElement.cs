/*
 * The runtime behaviour of a web element against the browser through the root's Selenium session.
 * Assert checks presence, then visibility, then subclass checks, while Click and FireEvent act on
 * the element by its locator. RetrieveSUTProperties captures the current state from the page as
 * new expected values. Every check records mismatches as error messages on the root instead of
 * throwing, so later steps still run. The Clicked event lets listeners react after each click.
 */
namespace AnyTester.Core.Web.Types
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    using AnyTester.SeleniumApi;
    using AnyTester.SeleniumApi.FieldSetters;
    using AnyTester.Core.Attributes;

    #endregion

    [DisplayName("WebElement")]
    public abstract class WebElement : WebElementGenerated
    {
        #region Private Properties

        /// <summary>
        /// Gets the web application test actions interface.
        /// </summary>
        protected IWebTest WebTestDefinition
        {
            get
            {
                // The root is cast once and cached. If the root is not an IWebTest the result is
                // null and the cast is tried again on each access.
                if (_webTest == null)
                {
                    _webTest = (Root as IWebTest);
                }

                return _webTest;
            }
        }

        #endregion

        #region Public Browsable Properties
        /// <summary>
        /// Occurs when an element is clicked.
        /// Use it to handle controls that changes the current
        /// view's test state.
        /// </summary>
        public event Action Clicked
        {
            // Synchronized locks on this instance, so concurrent subscribers cannot lose each
            // other's handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _clickedAction += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _clickedAction -= value;
            }
        }

        /// <summary>
        /// Gets the element label.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ElementLabel
        {
            get
            {
                // The base element has no label; subclasses may override this.
                return null;
            }
        }

        /// <summary>
        /// Gets the element name.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ElementName
        {
            get
            {
                // The base element has no name; subclasses may override this.
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the on click postback mode.
        /// Why: It´s used to mark the element to postback.
        /// When: Use when the element needs to postback.
        /// Where: Always set this property in the element class constructor.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoPostBackMode OnClickPostBackMode { get; set; }

        /// <summary>
        /// Gets or sets the name of the support view.
        /// Why: Used to map the support view that represents the current view.
        /// When: Use when need to map a support view for a view.
        /// Where: Always set this property in the element class constructor.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SupportViewName { get; set; }

        /// <summary>
        /// Gets or sets the associated label.
        /// Why: Used to store the associated label to be used in view's execution.
        /// When: Use when need to map an associated label for a view.
        /// Where: Set this property in parser classes for views.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AssociatedLabel { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Asserts this instance.
        /// </summary>
        public void Assert()
        {
            // The branches follow the expected values, not the page. For example, with presence
            // and visibility both expected true and the element missing, two errors are recorded
            // and AssertInternal still runs.
            this.AssertIsPresent(IsPresentOnSUT.Value.Value);
            if (IsPresentOnSUT.Value.Value)
            {
                // Visibility is checked only when presence is expected.
                this.AssertIsVisible(IsVisibleOnSUT.Value.Value);
                if (IsVisibleOnSUT.Value.Value)
                {
                    // Subclass checks run only when the element is expected to be visible.
                    this.AssertInternal();
                }
            }
        }

        /// <summary>
        /// Clicks this instance.
        /// </summary>
        public void Click()
        {
            // By default a click first checks that the element is visible.
            this.Click(true);
        }

        /// <summary>
        /// Clicks the specified assert visibility.
        /// </summary>
        /// <param name="assertVisibility">if set to <c>true</c> [assert visibility].</param>
        public void Click(bool assertVisibility)
        {
            // A failed visibility check only records an error, so the click is still attempted.
            if (assertVisibility) AssertIsVisible(true);

            ClickInternal();

            // Handlers run synchronously after the click. They are not raised if ClickInternal
            // throws.
            if (_clickedAction != null) _clickedAction();
        }

        /// <summary>
        /// Asserts the internal.
        /// </summary>
        protected virtual void AssertInternal() { }

        /// <summary>
        /// Fires the event.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        public void FireEvent(string eventName)
        {
            // By default an event is fired only after the visibility check.
            FireEvent(eventName, true);
        }

        /// <summary>
        /// Fires the event.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="assertVisibility">if set to <c>true</c> [assert visibility].</param>
        public void FireEvent(string eventName, bool assertVisibility)
        {
            // As with Click, a visibility failure is logged and the event is still fired.
            if (assertVisibility) AssertIsVisible(true);
            // The field locator is passed as it is here, while the checks pass its string form.
            WebTestDefinition.Selenium.FireEvent(ElementLocator.Value.FieldLocator, eventName);
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Asserts if element is visible.
        /// </summary>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        protected void AssertIsVisible(bool isVisible)
        {
            // Visibility is queried only for a present element; a missing element counts as not
            // visible.
            bool actualIsVisible = WebTestDefinition.Selenium.IsElementPresent(ElementLocator.Value.FieldLocator.ToString()) ?
                WebTestDefinition.Selenium.IsVisible(ElementLocator.Value.FieldLocator.ToString()) : false;

            // An error is recorded only when expectation and page disagree; matching states record
            // nothing.
            if (isVisible && !actualIsVisible)
            {
                Root.AddExecutionMessage(new TestExecutionMessage
                    {
                        Message =
                        string.Format("O elemento \"{0}\" deveria estar visível!",
                        ElementLocator.Value.FieldLocator.ToString()),
                        Type = TestExecutionMessageType.Error
                    });
            }
            else if (!isVisible && actualIsVisible)
            {
                Root.AddExecutionMessage(new TestExecutionMessage
                {
                    Message =
                    string.Format("O elemento \"{0}\" NÃO deveria estar visível!",
                    ElementLocator.Value.FieldLocator.ToString()),
                    Type = TestExecutionMessageType.Error
                });
            }
        }

        /// <summary>
        /// Asserts if element is present.
        /// </summary>
        /// <param name="isPresent">if set to <c>true</c> [is present].</param>
        protected void AssertIsPresent(bool isPresent)
        {
            // Presence is read from the page once per check.
            bool actualIsPresent = WebTestDefinition.Selenium.IsElementPresent(ElementLocator.Value.FieldLocator.ToString());

            if (isPresent && !actualIsPresent)
            {
                Root.AddExecutionMessage(new TestExecutionMessage
                {
                    Message =
                    string.Format("O elemento \"{0}\" deveria estar presente!",
                    ElementLocator.Value.FieldLocator.ToString()),
                    Type = TestExecutionMessageType.Error
                });
            }
            else if (!isPresent && actualIsPresent)
            {
                Root.AddExecutionMessage(new TestExecutionMessage
                {
                    Message =
                    string.Format("O elemento \"{0}\" NÃO deveria estar presente!",
                    ElementLocator.Value.FieldLocator.ToString()),
                    Type = TestExecutionMessageType.Error
                });
            }
        }

        /// <summary>
        /// Clicks the element and waits for elements.
        /// </summary>
        protected virtual void ClickInternal()
        {
            // The element's OnClickPostBackMode goes along with the locator, so each element type
            // controls how its click is handled.
            WebTestDefinition.Selenium.Click(ElementLocator.Value.FieldLocator, this.OnClickPostBackMode);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Retrieves the SUT properties.
        /// </summary>
        public void RetrieveSUTProperties()
        {
            // The public entry point; subclasses extend the override below, each calling its base
            // first.
            RetrieveSUTPropertiesInternal();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Retrieves the SUT web element.
        /// </summary>
        protected virtual void RetrieveSUTPropertiesInternal()
        {
            // The mode is set to Value before the value is stored, so the captured visibility
            // becomes a fixed expectation.
            IsVisibleOnSUT.Mode = TestAttributeValueMode.Value;
            IsVisibleOnSUT.Value = WebTestDefinition.Selenium.IsVisible(ElementLocator.Value.FieldLocator.ToString());
            // The overriding node is cleared so that no other node replaces the captured value.
            IsVisibleOnSUT.OverridingNode = null;
        }
        #endregion

        #region Browsable Properties

        /// <summary>
        /// Gets the log label.
        /// It´s the label of a element to be displayed in log.
        /// Why: Used to facilitate the reporting of errors in log.
        /// When: Use when need to get the label of a element to be displayed in log.
        /// Where: Always set this property in the element class constructor or in the support view when the class doesn´t exist.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LogLabel
        {
            // Combines the node label with the locator, so for example the label "Name" and the
            // locator "id=name" give "Name(id=name)".
            get { return string.Format("{0}({1})", NodeId.Label, ElementLocator.Value.FieldLocator.ToString()); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the element repeater value node.
        /// </summary>
        /// <returns></returns>
        public virtual ITestAttribute GetRepeaterValueNode()
        {
            // The base element has no repeater value node; subclasses may override this.
            return null;
        }

        /// <summary>
        /// Gets the element repeater facades.
        /// </summary>
        /// <returns></returns>
        public virtual WebElementRepeater GetRepeater()
        {
            // The base element has no repeater; subclasses may override this.
            return null;
        }

        #endregion

        #region Variables
        /// <summary>
        /// The cache behind WebTestDefinition.
        /// </summary>
        private IWebTest _webTest;
        /// <summary>
        /// The combined handler list behind the Clicked event, changed only inside the synchronized
        /// accessors.
        /// </summary>
        private Action _clickedAction;
        #endregion
    }
}
