/*
 * Names the two answers, yes or no, to a confirmation prompt.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum ConfirmationButtons
    {
        Yes,
        No
    }
}
