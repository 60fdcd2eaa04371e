namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.IDWebElementLocatorVariablesListSelection,
    ///             AnyTester.Core.Web in the schema.
    /// </summary>
    public class IDWebElementLocatorVariablesListSelection : AnyTester.Core.Designer.TestVariableListSelection<Types.IDWebElementLocator> {
    }
}
