/*
 * Distinguishes an extended confirmation window from a plain JavaScript confirm dialog.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum ConfirmationWindowType
    {
        Extended,
        JavascriptConfirm
    }
}
