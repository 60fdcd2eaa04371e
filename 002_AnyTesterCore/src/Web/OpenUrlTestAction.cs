/*
 * Test action that opens a configured URL in the browser session and waits for it to load.
 * OpenUrlTestActionValidator checks that a URL is set.
 */
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Drawing.Design;
using System.Workflow.ComponentModel.Compiler;
using Selenium;
using Thread=System.Threading.Thread;

namespace AnyTester.Core.Web
{
    [ActivityValidator(typeof(OpenUrlTestActionValidator))]
    public class OpenUrlTestAction: WebTestAction
    {
        /// <summary>
        /// The value is stored under the key ApplicationUrl, and the Url property below is its only
        /// accessor.
        /// </summary>
        private static readonly DependencyProperty ApplicationUrlProperty = DependencyProperty.Register("ApplicationUrl", typeof(string), typeof(OpenUrlTestAction));

        /// <summary>
        /// Initializes an instance as a test file is read (TestAction.ReadAction).
        /// </summary>
        public OpenUrlTestAction()
            : base()
        {
        }

        public OpenUrlTestAction(TestAction parentTestAction)
            : base(parentTestAction)
        {
            // Made at run time by the step that owns it, and never written to the test file
            // (its Url is not a test attribute).
            ShouldSerialize = false;
        }

        [Description("Url da página a abrir")]
        [Category("Data")]
        [DisplayName("Url")]
        [DefaultValue("")]
        public string Url {
            get { return (string)GetValue(ApplicationUrlProperty); }
            set { SetValue(ApplicationUrlProperty, value); }
        }

        protected override void DoExecuteTestCommands() {
            // Reaches the session through WebTestDefinition, so it throws NullReferenceException
            // when the root is not a web test definition.
            WebTestDefinition.Selenium.OpenAndWait(Url);
        }

    }
}
