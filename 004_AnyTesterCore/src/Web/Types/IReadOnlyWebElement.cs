/*
 * Marks web elements that can be flagged read-only on the SUT.
 */
namespace AnyTester.Core.Web.Types
{
	#region IReadOnlyWebElement
	/// <summary>
	/// Assinatura de um Web Element que pode ser definido como somente leitura.
	/// </summary>
	public interface IReadOnlyWebElement : IWebElement
	{
        #region IsReadOnlyOnSUT
        /// <summary>
        /// Needs a setter as well, unlike IsEnabledOnSUT.
        /// </summary>
        AnyTester.Core.Attributes.BooleanTestAttribute IsReadOnlyOnSUT { get; set; }
        #endregion
    }
	#endregion
}
