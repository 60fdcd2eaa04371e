/*
 * A workflow step that ends the test run: running its commands always throws
 * WorkflowTerminatedException, and the designer paints it with a red background.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Workflow.ComponentModel;

namespace AnyTester.Core
{
    [DisplayName("Terminar Teste")]
    [Description("Termina a execução do Teste!")]
    public class EndTestAction : TestAction
    {
        public EndTestAction() { }
        public EndTestAction(TestAction parentAction) : base(parentAction) { }

        public override Brush BackgroundBrush
        {
            get
            {
                return Brushes.Red;
            }
        }

        public override Boolean IsCompositeActivity
        {
            get { return true; }
        }

        protected override void DoExecuteTestCommands()
        {
                // Always throws, so no code after this point in the step runs; the exception
                // propagates to whatever executes the test commands.
                throw new WorkflowTerminatedException("Teste terminou!");
        }

    }
}
