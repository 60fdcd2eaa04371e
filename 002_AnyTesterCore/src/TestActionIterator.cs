/*
 * Repeats an included test. It behaves as an IncludeTestAction but makes the iteration-count
 * attribute visible in the designer. Each time its commands run, it first executes the base
 * include logic and then logs an info message with the current iteration.
 */
using System;
using System.Workflow.ComponentModel.Design;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AnyTester.Core.Designer;
using AnyTester.Core.Attributes;

namespace AnyTester.Core
{
    [Description("Itera um determinado número de vezes o teste incluído.")]
    [DisplayName("Iterador de Testes")]
    [Designer(typeof(CompositeTestActionDesigner))]
    public class TestActionIterator : IncludeTestAction
    {
        public override Brush BackgroundBrush
        {
            get { return Brushes.Gray; }
        }
        public override bool IsCompositeActivity
        {
            get { return true; }
        }
        protected override void DoExecuteTestCommands()
        {
            base.DoExecuteTestCommands();

            this.Root.AddExecutionMessage(new TestExecutionMessage()
                                    {
                                        Message = String.Format("Iteração nº " + this.CurrentIteration + "."),
                                        Type = TestExecutionMessageType.Info
                                    });
        }
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            //tornar visivel o atributo do nº de iterações
            this.NumberOfIterations.IsVisible = true;
            this.NumberOfIterations.IsRequired = true;
        }
        
    }
}
