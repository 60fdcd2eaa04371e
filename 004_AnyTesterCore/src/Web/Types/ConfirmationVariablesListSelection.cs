namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.ConfirmationVariablesListSelection, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class ConfirmationVariablesListSelection : AnyTester.Core.Designer.TestVariableListSelection<AnyTester.Core.Web.Types.Confirmation> {
    }
}
