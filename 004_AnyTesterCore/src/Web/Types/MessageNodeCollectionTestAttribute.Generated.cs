#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNodeCollectionTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class MessageNodeCollectionTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.MessageNodeCollection> {
    }
}

#pragma warning restore 1591
