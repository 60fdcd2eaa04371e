/*
 * Generated base of the abstract screen-filling action. It adds no attributes, passes both
 * constructors through to WebTestAction, and its initialization only runs the base.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Actions {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Actions.FillWebScreenTestActionGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    [System.ComponentModel.DisplayNameAttribute("FillWebScreen")]
    [System.ComponentModel.DescriptionAttribute("Base action for filling a Web Screen.")]
    public abstract class FillWebScreenTestActionGenerated : WebTestAction {
        
        public FillWebScreenTestActionGenerated() {
        }
        
        /// <summary>
        /// Passes the parent action straight to the base constructor.
        /// </summary>
        public FillWebScreenTestActionGenerated(AnyTester.Core.TestAction parentAction) : 
                base(parentAction) {
        }
        
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            AnyTester.Core.ITestNode thisAsNode = this;
        }
    }
}

#pragma warning restore 1591
