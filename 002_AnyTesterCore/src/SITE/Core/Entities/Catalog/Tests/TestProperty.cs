/*
 * One named property of a test, as TestPropertyCollection saves and loads it with XmlSerializer.
 */
namespace SITE.Core.Entities.Catalog.Tests
{
    /// <summary>
    /// A key and its value.
    /// </summary>
    public class TestProperty
    {
        /// <summary>The name of the property.</summary>
        public string Key { get; set; }

        /// <summary>The value of the property.</summary>
        public string Value { get; set; }
    }
}
