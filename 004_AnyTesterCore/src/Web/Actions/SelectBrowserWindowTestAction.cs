/*
 * Switches the test to a named browser window, both when contextualization finishes and again at
 * execution, through the same SelectWindow routine. If Root reports no such window, an error
 * validation message is added instead of switching (at execution, an error execution message).
 */
using AnyTester.Core.Attributes;
using AnyTester.Core.Types;

namespace AnyTester.Core.Web.Actions
{
    public class SelectBrowserWindowTestAction : SelectBrowserWindowTestActionGenerated
    {
        /// <summary>
        /// Called every time the harness fires the <see cref="FinishedContextualizationEvent"/>
        /// event to signal that the type is done contextualizing
        /// </summary>
        protected override void OnFinishedContextualization()
        {
            base.OnFinishedContextualization();

            SelectWindow();
        }

        protected override void DoExecuteTestCommands()
        {
            // At run time a window that is not open fails the run instead of the validation.
            if (WindowName.HasValue && !Root.HasWindow(WindowName.Value))
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("Não é possível seleccionar a janela \"{0}\" pois a mesma não está aberta!", WindowName.Value), Type = TestExecutionMessageType.Error, Owner = this });
            else
                SelectWindow();
        }

        private void SelectWindow()
        {
            // An unset window name skips both the switch and the error message.
            if (WindowName.HasValue)
            {
                if (Root.HasWindow(WindowName.Value))
                    Root.SelectWindow(WindowName.Value);
                else
                {
                    // The error goes into the node's validation messages under the key
                    // WindowNotOpen; no exception is thrown.
                    ValidationMessages.Add(new TestNodeValidationMessage("WindowNotOpen")
                        {
                            Text = string.Format("Não é possível seleccionar a janela \"{0}\" pois a mesma não está aberta!", WindowName.Value),
                            MessageType = TestNodeValidationMessageType.Error
                        }
                    );
                }
            }
        }

        public SelectBrowserWindowTestAction() : base() { }

        public SelectBrowserWindowTestAction(TestAction parentAction) : base(parentAction) { }
    }
}
