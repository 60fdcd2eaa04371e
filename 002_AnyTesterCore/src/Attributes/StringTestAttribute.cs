/*
 * A string-valued test attribute that treats only null as having no value, and during validation
 * rejects a null value in any mode other than None, Mirror or Value.
 */
using System.ComponentModel;

namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// A String value based test.
    /// </summary>
    public class StringTestAttribute : TestAttribute<string>
    {
        /// <see cref="ITestAttribute.HasValue"/>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool HasValue
        {
            // An empty string counts as a value; only null makes this false.
            get { return Value != null ? true : false; }
        }

        /// <see cref="TestNode.OnValidate()"/>
        protected override void OnValidate()
        {
            base.OnValidate();

            // The modes None, Mirror and Value may hold null; every other mode needs a non-null
            // Value. An empty string passes this check.
            if (Mode != TestAttributeValueMode.None && Mode != TestAttributeValueMode.Mirror && Mode != TestAttributeValueMode.Value && Value == null)
            {
                ValidationMessages.Add(new TestNodeValidationMessage("NullValue")
                                       {
                                           Text = "Valor não pode ser nulo! " +
                                                  "Caso não queira especificar valor escolha o Modo de preenchimento " +
                                                  "\"None\"!",
                                           MessageType = TestNodeValidationMessageType.Error
                                       });
            }
        }
    }
}
