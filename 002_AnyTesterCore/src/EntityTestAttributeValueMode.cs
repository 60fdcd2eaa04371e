/*
 * Mode of an entity test attribute value, held by EntityTestAttributeValueModeTestAttribute. No
 * part of the program names a member, so the enumeration declares none; the attribute's nullable
 * value stays empty.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Mode of an entity test attribute value.
    /// </summary>
    public enum EntityTestAttributeValueMode
    {
    }
}
