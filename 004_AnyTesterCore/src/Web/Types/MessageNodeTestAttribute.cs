namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNodeTestAttribute, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class MessageNodeTestAttribute : MessageNodeTestAttributeGenerated {
    }
}
