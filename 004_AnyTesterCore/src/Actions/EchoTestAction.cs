/*
 * At run time the echo step passes its message value, together with this step's web test
 * definition, to SeleniumTestsHelper.Echo; the constructors only forward to the generated base.
 */
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.SeleniumApi;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Types;
using AnyTester.Core.Web;
using AnyTester.Core.Designer;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Actions
{
    /// <summary>
    /// EchoTestAction.
    /// </summary>
	public class EchoTestAction : EchoTestActionGenerated
	{
		/// <summary>
		/// Do the execute test logic.
		/// </summary>
        protected override void DoExecuteTestCommands()
        {
            SeleniumTestsHelper.Echo(WebTestDefinition, Message.Value);
        }

        public EchoTestAction()
        {
        }

        public EchoTestAction(TestAction parentAction) : base(parentAction)
        {
        }
	}
}
