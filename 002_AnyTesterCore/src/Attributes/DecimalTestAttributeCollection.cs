namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// A collection of Decimals.
    /// </summary>
    public class DecimalTestAttributeCollection : TestTypeCollection<DecimalTestAttribute>
    {
    }
}
