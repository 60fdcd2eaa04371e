/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): what
 * DynamicCodeRunner compiles and runs.
 */
using System.Collections.Generic;

namespace Ixrora.Practices.Common.Light.Reflection
{
    /// <summary>
    /// The code to compile, the variables it sees, and the assemblies and namespaces it uses.
    /// </summary>
    public class DynamicCodeRunnerArguments
    {
        /// <summary>
        /// Initializes empty lists of arguments, assemblies and imports.
        /// </summary>
        public DynamicCodeRunnerArguments()
        {
            Arguments = new List<DynamicCodeArgument>();
            ReferencedAssemblies = new List<string>();
            Imports = new List<string>();
        }

        /// <summary>
        /// The C# code: an expression when AddReturnExpression is true, else the statements of a
        /// method body that returns the result.
        /// </summary>
        public string CodeToRun { get; set; }

        /// <summary>
        /// When true, CodeToRun is an expression and runs as "return CodeToRun;".
        /// </summary>
        public bool AddReturnExpression { get; set; }

        /// <summary>The variables the code sees.</summary>
        public List<DynamicCodeArgument> Arguments { get; private set; }

        /// <summary>
        /// Paths (or names, such as System.Data.dll) of the assemblies the code references.
        /// </summary>
        public List<string> ReferencedAssemblies { get; private set; }

        /// <summary>The namespaces the code imports with using directives.</summary>
        public List<string> Imports { get; private set; }
    }
}
