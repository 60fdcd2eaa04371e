/*
 * Chooses whether an option is picked by index, value or label; index is the default.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum OptionLocatorMode
    {
        ByIndex,
        ByValue,
        ByLabel
    }
}
