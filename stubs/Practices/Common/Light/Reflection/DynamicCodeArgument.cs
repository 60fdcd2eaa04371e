/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): a named value that
 * dynamically compiled code sees as a variable.
 */
namespace Ixrora.Practices.Common.Light.Reflection
{
    /// <summary>
    /// A variable of dynamic code: its name and its value. The variable is typed after the value's
    /// class (its nearest public base when the class is not public), or object for null.
    /// </summary>
    public class DynamicCodeArgument
    {
        /// <summary>The name of the variable, a C# identifier.</summary>
        public string Name { get; set; }

        /// <summary>The value of the variable.</summary>
        public object Value { get; set; }
    }
}
