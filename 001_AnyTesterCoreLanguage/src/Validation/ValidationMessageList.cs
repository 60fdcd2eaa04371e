/*
 * Collects the validation messages raised for one language object and links child lists, so that
 * HasErrors can report an error found at any depth. Owner and InnerMessages are plain settable
 * fields that callers fill in, and InnerMessages stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnyTester.Core.Language.Validation
{
    /// <summary>
    /// Defines the severity of a validation message
    /// </summary>
    public enum ValidationMessageType
    {
        Error,
        Warning
    }


    /// <summary>
    /// This class stores the messages that represents an
    /// error or warning raised from the validation of
    /// a language object
    /// </summary>
    public class ValidationMessageList : List<ValidationMessage>
    {
        #region Public methods
        public bool HasErrors
        {
            get
            {
                // True when any message of this list has type Error, or when any inner list's own
                // HasErrors is true, which recurses through every level. A null InnerMessages is
                // skipped, and warnings alone never make the result true.
                return (from inItem in this where (inItem.MessageType == ValidationMessageType.Error) select inItem).Count() > 0
                    || (InnerMessages != null && (from inMsg in InnerMessages where (inMsg.HasErrors) select inMsg).FirstOrDefault() != null);
            }
        }

        #endregion

        #region Properties
        private LanguageObject _owner;
        public LanguageObject Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        private List<ValidationMessageList> _innerMessages;
        public List<ValidationMessageList> InnerMessages
        {
            get { return _innerMessages; }
            set { _innerMessages = value; }
        }
        #endregion
    }
}
