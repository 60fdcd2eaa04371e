/*
 * Marks web elements that report an enabled state; the property has only a getter.
 */
namespace AnyTester.Core.Web.Types
{
	#region IEnableWebElement
	/// <summary>
	/// Assinatura de um Web Element que pode ser habilitado.
	/// </summary>
	public interface IEnableWebElement : IWebElement
	{
		#region IsEnabledOnSUT
		AnyTester.Core.Attributes.BooleanTestAttribute IsEnabledOnSUT { get; }
		#endregion
	}
	#endregion
}
