namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.ConfirmationTestAttribute, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class ConfirmationTestAttribute : ConfirmationTestAttributeGenerated {
    }
}
