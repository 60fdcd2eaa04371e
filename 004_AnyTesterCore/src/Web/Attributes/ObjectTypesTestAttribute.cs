using AnyTester.Core.Attributes;
using priritia.filetransfer;

namespace AnyTester.Core.Web.Attributes
{
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Attributes.ObjectTypesTestAttribute, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class ObjectTypesTestAttribute : TestAttribute<ObjectTypes?>
    {
    }
}
