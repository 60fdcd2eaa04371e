/*
 * Abstract screen-assertion action that only repeats the two generated constructors, the
 * parameterless one and the one taking a parent.
 */
namespace AnyTester.Core.Web.Actions {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Actions.AssertWebScreenTestAction, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public abstract class AssertWebScreenTestAction : AssertWebScreenTestActionGenerated {
        
        public AssertWebScreenTestAction() {
        }
        
        public AssertWebScreenTestAction(AnyTester.Core.TestAction parentAction) : 
                base(parentAction) {
        }
    }
}
