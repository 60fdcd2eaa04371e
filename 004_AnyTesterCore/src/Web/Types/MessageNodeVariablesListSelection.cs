namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNodeVariablesListSelection, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class MessageNodeVariablesListSelection : AnyTester.Core.Designer.TestVariableListSelection<Types.MessageNode> {
    }
}
