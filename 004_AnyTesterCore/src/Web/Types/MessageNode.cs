using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Web.Types {
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNode, AnyTester.Core.Web in the schema.
    /// </summary>
    [System.ComponentModel.DisplayNameAttribute("Mesagem e tipo")]
    public class MessageNode : AnyTester.Core.Web.Types.MessageNodeGenerated {
    }
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNodeCollection, AnyTester.Core.Web in
    ///             the schema.
    /// </summary>
    public class MessageNodeCollection : AnyTester.Core.TestTypeCollection<AnyTester.Core.Web.Types.MessageNode> {
    }
}
