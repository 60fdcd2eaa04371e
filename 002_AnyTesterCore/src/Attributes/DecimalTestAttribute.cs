namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// A Decimal value based test.
    /// </summary>
    public class DecimalTestAttribute : TestAttribute<decimal?>
    {
    }
}
