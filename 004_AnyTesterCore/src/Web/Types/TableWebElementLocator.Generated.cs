/*
 * Generated base for the table locator, with no attributes of its own. Initialization only calls
 * the base. Clone only narrows the base clone to TableWebElementLocator and throws
 * InvalidCastException if it is any other type.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TableWebElementLocatorGenerated, AnyTester.Core.Web in the schema.
    /// </summary>
    public abstract class TableWebElementLocatorGenerated : WebElementLocator {
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            AnyTester.Core.ITestNode thisAsNode = this;
        }
        
        public override object Clone() {
            TableWebElementLocator clonedNode = ((TableWebElementLocator)(base.Clone()));
            return clonedNode;
        }
    }
}

#pragma warning restore 1591
