namespace AnyTester.Core.Web.Actions
{
	using System;
	
	/// <summary>
	/// This class has the implementation not provided by the automatic code generation.
	/// </summary>
	public class CloseCurrentScreenTestAction : CloseCurrentScreenTestActionGenerated
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CloseCurrentScreenTestAction()
		{
		}

		/// <summary>
		/// Constructor that receives the instance of Test Action that holds this action.
		/// </summary>
		/// <param name="parentAction">Test Action that holds this action.</param>
		public CloseCurrentScreenTestAction(TestAction parentAction) :
			base(parentAction)
		{
		}

		/// <summary>
		/// Leaves the screen the test is on, through the test definition.
		/// </summary>
		protected override void DoExecuteTestCommands()
		{
			Root.ExitCurrentScreen();
		}
	}
}
