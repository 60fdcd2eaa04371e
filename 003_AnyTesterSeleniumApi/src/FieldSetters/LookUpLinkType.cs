/*
 * Picks the link suffix a look-up clicks: "a", "a1" or "a2".
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public enum LookUpLinkType
    {
        Single,
        First,
        Second
    }
}
