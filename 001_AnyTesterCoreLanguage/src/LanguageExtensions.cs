/*
 * Extension methods that check a list of language objects and add error messages to a shared list
 * for duplicate names and, when the list is required, for a null or empty list. The shorter
 * overload treats the list as required and passes on to the full one, which returns whether it
 * added any error.
 */
using System.Linq;
using System.Collections.Generic;
using AnyTester.Core.Language.Validation;

namespace AnyTester.Core.Language
{
    /// <summary>
    /// Useful extension methods for this language.
    /// </summary>
    public static class LanguageExtensions
    {
        /// <summary>
        /// Extension method that adds validation messages for every list element. 
        /// This list is required, so if it's empty an error message will be added.
        /// </summary>
        public static bool AddValidationMessages<T>(this IList<T> list, string listName, ValidationMessageList msgs) where T : LanguageObject
        {
            // Passes isRequired as true, so a null or empty list always adds an error here.
            return AddValidationMessages<T>(list, listName, true, msgs);
        }
        /// <summary>
        /// Extension method that adds validation messages for every list element. 
        /// </summary>
        public static bool AddValidationMessages<T>(this IList<T> list, string listName, bool isRequired, ValidationMessageList msgs) where T : LanguageObject
        {
            bool hasErrors = false;
            if (list != null && list.Count > 0)
            {
                // Items with equal names fall into one group; for names A, B, A the groups are A
                // (2) and B (1), so one message is added, for A only.
                var repeatedElems = list.GroupBy(inLang => inLang.Name);
                foreach (var duplicated in repeatedElems)
                {
                    if (duplicated.Count() > 1)
                    {
                        hasErrors = true;
                        msgs.Add(new ValidationMessage() { MessageType = ValidationMessageType.Error, Text = $"Existem mais de um item com o nome \"{duplicated.Key}\" na lista \"{listName}\"!" });
                    }
                }
            }
            else
            {
                // A null list is handled like an empty one; when the list is not required it
                // passes with no message.
                if (isRequired)
                {
                    hasErrors = true;
                    msgs.Add(new ValidationMessage() { MessageType = ValidationMessageType.Error, Text = $"Não existem items na lista: {listName}!" });
                }
            }

            // True only if this call added a message; messages already in msgs do not count.
            return hasErrors;
        }
    }
}
