/*
 * Execute and Assert action kinds, valued 0 and 1 by declaration order.
 */
namespace AnyTester.Core.Types
{
	#region SUTScreenElementActionType
	/// <summary>
	/// Tipo de ação: Execute e Assert.
	/// </summary>
	public enum SUTScreenElementActionType
	{
		Execute,
		Assert,
	}
	#endregion
}
