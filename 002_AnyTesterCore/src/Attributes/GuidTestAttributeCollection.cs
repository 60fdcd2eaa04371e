namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// Typed collection of GuidTestAttribute with no members of its own.
    /// </summary>
    public class GuidTestAttributeCollection : TestTypeCollection<GuidTestAttribute>
    {
    }
}
