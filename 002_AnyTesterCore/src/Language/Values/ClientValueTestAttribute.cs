/*
 * Test attribute types for a single drop-down value and for a collection of them; neither adds
 * members to the generic base.
 */
using AnyTester.Core;

namespace AnyTester.Core.Language.Values {
	public class DropDownValueTestAttribute : TestAttribute<DropDownValue> {}
	public class DropDownValueCollectionTestAttribute : TestAttribute<DropDownValueCollection> {}
}
