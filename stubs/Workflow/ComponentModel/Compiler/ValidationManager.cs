/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.ValidationManager):
 * finds the validator of each type (its [ActivityValidator], else the default for activities and
 * composites) and validates a workflow tree.
 */
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Supplies validators and runs them over a workflow.
    /// </summary>
    public class ValidationManager
    {
        private readonly Dictionary<Type, Validator[]> _validators = new Dictionary<Type, Validator[]>();

        /// <summary>
        /// Returns the validators of <paramref name="type"/>: the one its nearest [ActivityValidator] names,
        /// else a <see cref="CompositeActivityValidator"/> for composites, an <see cref="ActivityValidator"/>
        /// for other activities and a plain <see cref="Validator"/> for anything else. One instance per type
        /// is kept.
        /// </summary>
        public Validator[] GetValidators(Type type)
        {
            if (type == null) throw new ArgumentNullException("type");

            Validator[] validators;
            if (!_validators.TryGetValue(type, out validators))
            {
                Validator validator;
                object[] attributes = type.GetCustomAttributes(typeof(ActivityValidatorAttribute), true);
                if (attributes.Length > 0)
                {
                    Type validatorType = ((ActivityValidatorAttribute)attributes[0]).ValidatorType;
                    validator = Activator.CreateInstance(validatorType) as Validator;
                    if (validator == null)
                        throw new InvalidOperationException(string.Format("The validator \"{0}\" of \"{1}\" is not a Validator.", validatorType.FullName, type.FullName));
                }
                else if (typeof(CompositeActivity).IsAssignableFrom(type))
                    validator = new CompositeActivityValidator();
                else if (typeof(Activity).IsAssignableFrom(type))
                    validator = new ActivityValidator();
                else
                    validator = new Validator();

                validators = new Validator[] { validator };
                _validators.Add(type, validators);
            }
            return validators;
        }

        /// <summary>
        /// Validates <paramref name="root"/> and, depth first in list order, every enabled activity under
        /// it (a disabled activity and everything under it is skipped), and returns all errors and warnings.
        /// </summary>
        internal ValidationErrorCollection ValidateTree(Activity root)
        {
            ValidationErrorCollection errors = new ValidationErrorCollection();
            ValidateActivity(root, errors);
            return errors;
        }

        private void ValidateActivity(Activity activity, ValidationErrorCollection errors)
        {
            if (!activity.Enabled) return;

            foreach (Validator validator in GetValidators(activity.GetType()))
            {
                ValidationErrorCollection found = validator.Validate(this, activity);
                if (found != null)
                    errors.AddRange(found);
            }

            CompositeActivity composite = activity as CompositeActivity;
            if (composite != null)
                foreach (Activity child in composite.Activities.ToArray())
                    ValidateActivity(child, errors);
        }
    }
}
