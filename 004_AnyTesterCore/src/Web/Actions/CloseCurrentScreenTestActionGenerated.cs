/*
 * Declares an action that closes the current web screen. It has no attributes of its own, so there
 * is nothing to create or initialize beyond what the base web test action does. The constructors
 * only pass the optional parent action to the base.
 */
namespace AnyTester.Core.Web.Actions
{
	using System;
	using System.ComponentModel;
	using AnyTester.Core;
	
	/// <summary>
	/// Closes the current Web Screen.
	/// </summary>
	[Description("Closes the current Web Screen.")]
	[DisplayName("CloseCurrentScreen")]
	public abstract class CloseCurrentScreenTestActionGenerated : WebTestAction
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CloseCurrentScreenTestActionGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor that receives the instance of Test Action that holds this Data Action.
		/// </summary>
		/// <param name="parentAction">Test Action that holds this Data Action.</param>
		public CloseCurrentScreenTestActionGenerated(TestAction parentAction) : 
				base(parentAction)
		{
		}
		
		/// <summary>
		/// Controls the initialization of the test action.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// Adds no child nodes; everything is left to base initialization.
			base.OnStartingInitialization();
		}
	}
}
