namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TableWebElementLocatorVariablesListSelection,
    ///             AnyTester.Core.Web in the schema.
    /// </summary>
    public class TableWebElementLocatorVariablesListSelection : AnyTester.Core.Designer.TestVariableListSelection<Types.TableWebElementLocator> {
    }
}
