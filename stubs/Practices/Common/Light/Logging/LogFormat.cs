/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the format of a
 * ThreadLogger's file.
 */
namespace Ixrora.Practices.Common.Light.Logging
{
    /// <summary>
    /// How a logger writes its entries.
    /// </summary>
    public enum LogFormat
    {
        Text = 0,
        Xml = 1
    }
}
