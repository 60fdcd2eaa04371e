/*
 * Chooses how a FieldLocator finds an element; TestID is the default value. XPath means the value
 * is already a whole XPath locator.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum FieldLocatorMode
    {
        TestID,
        ID,
        Name,
        None,
        XPath
    }
}
