namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TestIDWebElementLocatorVariablesListSelection,
    ///             AnyTester.Core.Web in the schema.
    /// </summary>
    public class TestIDWebElementLocatorVariablesListSelection : AnyTester.Core.Designer.TestVariableListSelection<Types.TestIDWebElementLocator> {
    }
}
