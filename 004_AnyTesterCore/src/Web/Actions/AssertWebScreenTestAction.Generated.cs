/*
 * Generated base of the abstract screen-assertion action. It adds no attributes, only passes its
 * constructors through to WebTestAction, and its initialization only runs the base.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Actions {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Actions.AssertWebScreenTestActionGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    [System.ComponentModel.DisplayNameAttribute("AssertWebScreen")]
    [System.ComponentModel.DescriptionAttribute("Base action for asserting a Web Screen.")]
    public abstract class AssertWebScreenTestActionGenerated : WebTestAction {
        
        public AssertWebScreenTestActionGenerated() {
        }
        
        /// <summary>
        /// Passes the parent action straight to the base constructor.
        /// </summary>
        public AssertWebScreenTestActionGenerated(AnyTester.Core.TestAction parentAction) : 
                base(parentAction) {
        }
        
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            AnyTester.Core.ITestNode thisAsNode = this;
        }
    }
}

#pragma warning restore 1591
