namespace AnyTester.Core.Web.Types
{
	#region IValueWebElement
	/// <summary>
	/// Assinatura de um Web Element que pode conter um valor, tipicamente inputs. Ex: TextBox
	/// </summary>
	public interface IValueWebElement : IWebElement
	{
        #region Value
        /// <summary>
        /// Valor do elemento.
        /// </summary>
        AnyTester.Core.Attributes.StringTestAttribute Value { get; }
        #endregion
    }
	#endregion
}
