/*
 * Tells setters whether an action waits for nothing, a page load, or Ajax.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum AutoPostBackMode
    {
        None,
        Normal,
        Ajax
    }
}
