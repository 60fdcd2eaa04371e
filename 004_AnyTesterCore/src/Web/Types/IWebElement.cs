namespace AnyTester.Core.Web.Types
{
    #region IWebElement
    /// <summary>
    /// Assinatura de um Web Element.
    /// </summary>
    public interface IWebElement : ITestNode
    {
        #region ElementLocator
        /// <summary>
        /// Endereço do elemento.
        /// </summary>
        WebElementLocatorTestAttribute ElementLocator { get; }
        #endregion
    }
    #endregion
}
