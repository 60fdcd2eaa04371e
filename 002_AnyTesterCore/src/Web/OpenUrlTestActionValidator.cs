/*
 * Adds a required-field error to the base validation result when an OpenUrlTestAction has a null
 * or empty Url.
 */
using System;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel;

namespace AnyTester.Core.Web {
    public class OpenUrlTestActionValidator: CompositeActivityValidator {
        public override ValidationErrorCollection ValidateProperties(ValidationManager manager, object obj) {
            ValidationErrorCollection baseValidationErrors = base.ValidateProperties( manager, obj );

            // The base result may be null, so a fresh collection is created to hold the new error.
            if ( baseValidationErrors == null )
                baseValidationErrors = new ValidationErrorCollection();

            // This is a direct cast, so validating any other type throws InvalidCastException.
            OpenUrlTestAction typedActivity = ( OpenUrlTestAction ) obj;

            if (typedActivity.Url == null || String.IsNullOrEmpty(typedActivity.Url)) {
                // Error number 0, raised as an error rather than a warning, and tied to the Url
                // property.
                baseValidationErrors.Add(new ValidationError("Propriedade Url é obrigatória", 0, false, "Url"));
            }

            return baseValidationErrors;
        }
    }
}
