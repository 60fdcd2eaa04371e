/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute):
 * names the validator class of an activity type; subclasses inherit it unless they name their own.
 */
using System;

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Names the <see cref="Validator"/> that validates instances of the marked type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ActivityValidatorAttribute : Attribute
    {
        private readonly Type _validatorType;

        /// <summary>
        /// Marks the type as validated by <paramref name="validatorType"/>, a <see cref="Validator"/> with a
        /// public parameterless constructor.
        /// </summary>
        public ActivityValidatorAttribute(Type validatorType)
        {
            if (validatorType == null) throw new ArgumentNullException("validatorType");
            _validatorType = validatorType;
        }

        /// <summary>
        /// The validator class.
        /// </summary>
        public Type ValidatorType
        {
            get { return _validatorType; }
        }
    }
}
