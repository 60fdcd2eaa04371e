/*
 * Lists three choices: add assert commands, do nothing, or add test commands.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum FieldSetterAssertMode
    {
        AddAssertCommands,
        DoNothing,
        AddTestCommands
    }
}
