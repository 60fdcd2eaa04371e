/*
 * Abstract base for test actions that reach their web test definition through the root of the node
 * tree.
 */
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.ComponentModel;
using System.Web.Services;

namespace AnyTester.Core.Web
{
    public abstract class WebTestAction
         : TestAction
    {
        public WebTestAction()
        { }

        public WebTestAction(TestAction parentAction)
            : base(parentAction)
        { }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WebTestDefinition WebTestDefinition {
            // This is a cast with as, so it gives null, not an exception, when the root is not a
            // WebTestDefinition.
            get {
                return Root as WebTestDefinition;
            }
        }
    }
}
