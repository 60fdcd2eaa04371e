#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNodeTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class MessageNodeTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.MessageNode> {
    }
}

#pragma warning restore 1591
