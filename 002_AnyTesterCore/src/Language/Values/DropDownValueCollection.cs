/*
 * A list of DropDownValue items with an overridable AddInformation hook that does nothing here.
 */
using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core.Designer.Information;

namespace AnyTester.Core.Language.Values
{
    public class DropDownValueCollection : CustomList<DropDownValue>
    {
        public virtual void AddInformation(TestNodeInformation info) { }
    }
}
