/*
 * Carries out the wait step by pausing the Selenium session for the configured WaitingPeriod. With
 * no period set the step does nothing.
 */
namespace AnyTester.Core.Web.Actions
{
    #region Usings


    #endregion

    public class WaitTestAction : WaitTestActionGenerated
    {
        #region Methods

        /// <summary>
        /// Executes the current node tests.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            // Both checks are needed: the attribute must hold a value, and that nullable int must
            // not be null. Otherwise no pause happens and no error is reported.
            if (WaitingPeriod.HasValue && WaitingPeriod.Value.HasValue)
            {
                // The int is passed to Pause as it stands, with no conversion of units.
                this.WebTestDefinition.Selenium.Pause(WaitingPeriod.Value.Value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitTestAction"/> class.
        /// </summary>
        public WaitTestAction() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitTestAction"/> class.
        /// </summary>
        /// <param name="parentAction">Parent action.</param>
        public WaitTestAction(TestAction parentAction)
            : base(parentAction)
        { }

        #endregion
    }
}
