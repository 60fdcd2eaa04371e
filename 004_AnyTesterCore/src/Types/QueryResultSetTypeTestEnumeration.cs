using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Types
{
	#region QueryResultSetTypeTestEnumeration
	/// <summary>
	/// Lista os tipos para análise ONE de XML. Tipos de objetos Node como root de seu result sets.
	/// </summary>
	public enum QueryResultSetTypeTestEnumeration
	{
		/// <summary>
		/// Busca qualque nó.
		/// </summary>
		[TypeLabel("Todos os Nó")]
		[Description("Busca qualque nó.")]
		AllNodes,
		/// <summary>
		/// Busca atributos.
		/// </summary>
		[TypeLabel("Atributos")]
		[Description("Busca atributos.")]
		Attributes,
		/// <summary>
		/// Busca tipos.
		/// </summary>
		[TypeLabel("Tipos")]
		[Description("Busca tipos.")]
		Types,
		/// <summary>
		/// Busca ações.
		/// </summary>
		[TypeLabel("Ações")]
		[Description("Busca ações.")]
		Actions,
		/// <summary>
		/// Busca testes.
		/// </summary>
		[TypeLabel("Tests")]
		[Description("Busca testes.")]
		Tests,
	}
	#endregion
}
