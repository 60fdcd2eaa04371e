/*
 * Chooses how a FieldLocator finds an element; TestID is the default value.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum FieldLocatorMode
    {
        TestID,
        ID,
        Name,
        None
    }
}
