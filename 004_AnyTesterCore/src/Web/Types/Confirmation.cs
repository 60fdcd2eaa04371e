using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Web.Types {
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.Confirmation, AnyTester.Core.Web in the schema.
    /// </summary>
    [System.ComponentModel.DisplayNameAttribute("Confirmação")]
    public class Confirmation : AnyTester.Core.Web.Types.ConfirmationGenerated {
    }
}
