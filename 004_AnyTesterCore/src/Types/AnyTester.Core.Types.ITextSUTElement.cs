namespace AnyTester.Core.Types
{
	#region ITextSUTElement
	/// <summary>
	/// Assinatura de um elemento que pode carregar texto.
	/// </summary>
	public interface ITextSUTElement
	{
		/// <summary>
		/// Texto do elemento.
		/// </summary>
		Attributes.StringTestAttribute Text { get; set; }
	}
	#endregion
}
