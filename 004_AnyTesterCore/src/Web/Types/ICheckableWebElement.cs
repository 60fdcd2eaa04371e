namespace AnyTester.Core.Web.Types
{
	#region ICheckableWebElement
	/// <summary>
	/// Assinatura de um Web Element que pode ser marcado.
	/// </summary>
	public interface ICheckableWebElement : IWebElement
	{
        #region IsChecked
        /// <summary>
        /// Informa se o elemento está marcado ou não.
        /// </summary>
        AnyTester.Core.Attributes.BooleanTestAttribute IsChecked { get; }
        #endregion
    }
	#endregion
}
