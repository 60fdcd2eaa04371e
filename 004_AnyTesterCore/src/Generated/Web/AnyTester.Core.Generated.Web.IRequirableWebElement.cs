namespace AnyTester.Core.Generated.Web
{
	#region IRequirableWebElement
	/// <summary>
	/// Assinatura de um Web Element que pode ser requerido.
	/// </summary>
	public interface IRequirableWebElement : ITestNode
	{
        #region IsRequiredOnSUT
        /// <summary>
        /// Informa se o elemento está ou não requerido no SUT.
        /// </summary>
        Attributes.BooleanTestAttribute IsRequiredOnSUT { get; }
        #endregion
    }
	#endregion
}
