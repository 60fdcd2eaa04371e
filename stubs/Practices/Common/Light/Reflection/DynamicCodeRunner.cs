/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): compiles and runs
 * C# code given as text, such as the code expressions of test attributes. The code becomes the body
 * of a static method returning T whose local variables are the arguments; the CodeDom C# compiler
 * (csc on .NET, mcs on Mono) builds it into an in-memory assembly with the referenced assemblies
 * and imports of the arguments, plus the assemblies that T and the argument types need. A compiled
 * method is kept for the life of the process, keyed by its source and references, so running the
 * same code again compiles nothing.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using Microsoft.CSharp;

namespace Ixrora.Practices.Common.Light.Reflection
{
    /// <summary>
    /// Compiles and runs dynamic C# code.
    /// </summary>
    public static class DynamicCodeRunner
    {
        /// <summary>The file name that compiler errors inside the caller's code carry.</summary>
        private const string CodeFileName = "DynamicCode";

        private static readonly object _sync = new object();
        private static readonly Dictionary<string, MethodInfo> _methods = new Dictionary<string, MethodInfo>();
        private static readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

        /// <summary>
        /// Compiles the code without running it; the result tells whether it has errors and lists
        /// them.
        /// </summary>
        public static DynamicCodeRunnerResult<T> CompileCode<T>(DynamicCodeRunnerArguments arguments)
        {
            MethodInfo method;
            List<string> errors = Compile(typeof(T), arguments, out method);
            return new DynamicCodeRunnerResult<T>(errors, default(T));
        }

        /// <summary>
        /// Compiles and runs the code and returns the value it returned. Code that does not compile
        /// throws InvalidOperationException with the errors; an exception of the code itself is
        /// rethrown as it was thrown.
        /// </summary>
        public static DynamicCodeRunnerResult<T> ExecuteCode<T>(DynamicCodeRunnerArguments arguments)
        {
            MethodInfo method;
            List<string> errors = Compile(typeof(T), arguments, out method);
            if (errors.Count > 0)
                throw new InvalidOperationException(string.Format("The code \"{0}\" does not compile:{1}{2}",
                    arguments.CodeToRun, Environment.NewLine, string.Join(Environment.NewLine, errors.ToArray())));

            var values = new object[arguments.Arguments.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = arguments.Arguments[i].Value;

            object result;
            try
            {
                result = method.Invoke(null, new object[] { values });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
                throw;
            }
            return new DynamicCodeRunnerResult<T>(null, (T)result);
        }

        /// <summary>
        /// Builds the source and the references, then compiles them (or takes the method compiled
        /// before). Returns the errors; method is set when there are none.
        /// </summary>
        private static List<string> Compile(Type returnType, DynamicCodeRunnerArguments arguments, out MethodInfo method)
        {
            if (arguments == null)
                throw new ArgumentNullException("arguments");
            method = null;

            using (var provider = new CSharpCodeProvider())
            {
                var references = new List<string>();
                var referencedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                AddReference(references, referencedNames, "System.dll");
                AddReference(references, referencedNames, "System.Core.dll");
                foreach (string reference in arguments.ReferencedAssemblies)
                    AddReference(references, referencedNames, reference);
                var visited = new HashSet<Type>();
                AddTypeReferences(returnType, references, referencedNames, visited);

                var source = new StringBuilder();
                var imports = new HashSet<string>(StringComparer.Ordinal);
                foreach (string import in new[] { "System" }.Concat(arguments.Imports))
                {
                    if (!string.IsNullOrEmpty(import) && imports.Add(import.Trim()))
                        source.AppendFormat("using {0};", import.Trim()).AppendLine();
                }
                source.AppendLine("namespace Ixrora.Practices.DynamicCode");
                source.AppendLine("{");
                source.AppendLine("    public static class DynamicCodeMethod");
                source.AppendLine("    {");
                // A return type that the code cannot name is returned as object and cast back.
                string returnTypeName = returnType.IsVisible ? provider.GetTypeOutput(new CodeTypeReference(returnType)) : "object";
                source.AppendFormat("        public static {0} Run(object[] arguments__)", returnTypeName).AppendLine();
                source.AppendLine("        {");
                for (int i = 0; i < arguments.Arguments.Count; i++)
                {
                    DynamicCodeArgument argument = arguments.Arguments[i];
                    Type type = argument.Value == null ? typeof(object) : argument.Value.GetType();
                    while (!type.IsVisible)
                        type = type.BaseType;
                    AddTypeReferences(type, references, referencedNames, visited);
                    string typeName = provider.GetTypeOutput(new CodeTypeReference(type));
                    source.AppendFormat("            {0} {1} = ({0})arguments__[{2}];", typeName, argument.Name, i).AppendLine();
                }
                string code = arguments.CodeToRun ?? string.Empty;
                if (arguments.AddReturnExpression)
                {
                    // "return" and ";" sit on lines of their own, so the lines and columns of the
                    // errors are those of the expression as it was passed.
                    code = code.TrimEnd();
                    while (code.EndsWith(";"))
                        code = code.Substring(0, code.Length - 1).TrimEnd();
                    source.AppendLine("            return");
                    source.AppendFormat("#line 1 \"{0}\"", CodeFileName).AppendLine();
                    source.AppendLine(code);
                    source.AppendLine("#line default");
                    source.AppendLine("            ;");
                }
                else
                {
                    source.AppendFormat("#line 1 \"{0}\"", CodeFileName).AppendLine();
                    source.AppendLine(code);
                    source.AppendLine("#line default");
                }
                source.AppendLine("        }");
                source.AppendLine("    }");
                source.AppendLine("}");

                string key = source + "\n" + string.Join("|", references.ToArray());
                lock (_sync)
                {
                    List<string> knownErrors;
                    if (_errors.TryGetValue(key, out knownErrors))
                    {
                        _methods.TryGetValue(key, out method);
                        return knownErrors;
                    }

                    var parameters = new CompilerParameters(references.ToArray())
                    {
                        GenerateExecutable = false,
                        GenerateInMemory = true,
                        IncludeDebugInformation = false,
                        TreatWarningsAsErrors = false
                    };
                    CompilerResults results = provider.CompileAssemblyFromSource(parameters, source.ToString());

                    var errors = new List<string>();
                    foreach (CompilerError error in results.Errors)
                    {
                        if (error.IsWarning)
                            continue;
                        if (error.FileName != null && error.FileName.EndsWith(CodeFileName, StringComparison.Ordinal))
                            errors.Add(string.Format("Line {0}, column {1}: {2} ({3})", error.Line, error.Column, error.ErrorText, error.ErrorNumber));
                        else
                            errors.Add(string.Format("{0} ({1})", error.ErrorText, error.ErrorNumber));
                    }
                    if (errors.Count == 0)
                    {
                        Assembly assembly = null;
                        try
                        {
                            assembly = results.CompiledAssembly;
                        }
                        catch (Exception ex)
                        {
                            errors.Add(ex.Message);
                        }
                        if (assembly != null)
                            method = assembly.GetType("Ixrora.Practices.DynamicCode.DynamicCodeMethod").GetMethod("Run");
                        if (method == null && errors.Count == 0)
                        {
                            foreach (string line in results.Output)
                                errors.Add(line);
                            if (errors.Count == 0)
                                errors.Add("The compiler produced no assembly.");
                        }
                    }
                    _errors[key] = errors;
                    if (method != null)
                        _methods[key] = method;
                    return errors;
                }
            }
        }

        /// <summary>
        /// Adds the assemblies that code using type needs: its own, its base types', its interfaces'
        /// and those of its generic arguments and element type.
        /// </summary>
        private static void AddTypeReferences(Type type, List<string> references, HashSet<string> referencedNames, HashSet<Type> visited)
        {
            if (type == null || !visited.Add(type))
                return;
            if (!type.Assembly.IsDynamic)
                AddReference(references, referencedNames, type.Assembly.Location);
            AddTypeReferences(type.BaseType, references, referencedNames, visited);
            AddTypeReferences(type.GetElementType(), references, referencedNames, visited);
            foreach (Type @interface in type.GetInterfaces())
                AddTypeReferences(@interface, references, referencedNames, visited);
            if (type.IsGenericType)
            {
                foreach (Type argument in type.GetGenericArguments())
                    AddTypeReferences(argument, references, referencedNames, visited);
            }
        }

        /// <summary>
        /// Adds reference unless it is empty, mscorlib (always referenced) or an assembly of the same
        /// file name is there already.
        /// </summary>
        private static void AddReference(List<string> references, HashSet<string> referencedNames, string reference)
        {
            if (string.IsNullOrEmpty(reference))
                return;
            string name = Path.GetFileName(reference);
            if (string.Equals(name, "mscorlib.dll", StringComparison.OrdinalIgnoreCase))
                return;
            if (referencedNames.Add(name))
                references.Add(reference);
        }
    }
}
