/*
 * Abstract screen-filling action that only repeats the generated parameterless constructor and the
 * one taking a parent action.
 */
namespace AnyTester.Core.Web.Actions {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Actions.FillWebScreenTestAction, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public abstract class FillWebScreenTestAction : FillWebScreenTestActionGenerated {
        
        public FillWebScreenTestAction() {
        }
        
        public FillWebScreenTestAction(AnyTester.Core.TestAction parentAction) : 
                base(parentAction) {
        }
    }
}
