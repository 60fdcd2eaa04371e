namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// A collection of Strings.
    /// </summary>
    public class StringTestAttributeCollection : TestTypeCollection<StringTestAttribute>
    {
    }
}
