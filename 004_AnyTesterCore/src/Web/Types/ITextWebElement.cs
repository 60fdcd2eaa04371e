using System;


namespace AnyTester.Core.Web.Types
{
	#region ITextWebElement
	/// <summary>
	/// Assinatura de um Web Element que pode conter texto. Ex: Span.
	/// </summary>
	public interface ITextWebElement : IWebElement
	{
        #region Text
        /// <summary>
        /// Texto do elemento.
        /// </summary>
        AnyTester.Core.Attributes.StringTestAttribute Text { get; }
        #endregion
    }
	#endregion
}
