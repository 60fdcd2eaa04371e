/*
 * Checks that a TestActionContent activity sits directly inside an IncludeTestAction and names a
 * container. When the included test definition is loaded, that name must also match one of the
 * definition's TestActionContainers. Any errors are added to those returned by the base validator,
 * and all of them are returned together.
 */
using System;
using System.Linq;
using System.Workflow.ComponentModel.Compiler;

namespace AnyTester.Core
{
    public class TestActionContentValidator : ActivityValidator
    {
        #region ActivityValidator Members

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors;

            errors = base.Validate(manager, obj);

            // The cast throws InvalidCastException if the validator is attached to anything other
            // than a TestActionContent.
            TestActionContent act = (TestActionContent)obj;

            if (!(act.Parent is IncludeTestAction))
                errors.Add(new ValidationError("Não é possivel utilizar uma ação \"TestActionContent\" fora de uma ação \"Incluir Teste\"!", 0));
            else
            {
                IncludeTestAction includeTest = (IncludeTestAction)act.Parent;
                
                if (String.IsNullOrEmpty(act.ContainerName.Value))
                    errors.Add(new ValidationError("Nome do Container é obrigatório!", 0, false, "ContainerNameOld"));
                else
                {
                    // If no included definition is loaded, any non-empty name passes.
                    if (includeTest.IncludedTestDefinition != null)
                    {
                        // The match uses exact, case-sensitive string equality, so "Main" does not
                        // match "main".
                        if (includeTest.IncludedTestDefinition.TestActionContainers.Count(inActContainer => String.Equals(inActContainer.ContainerName.Value, act.ContainerName.Value)) == 0)
                            errors.Add(new ValidationError(String.Format("Não foi possível encontrar o Container com o nome \"{0}\"!", act.ContainerName.Value), 0, false, "ContainerNameOld"));
                    }
                }
            }

            return errors;
        }

        #endregion

    }
}
