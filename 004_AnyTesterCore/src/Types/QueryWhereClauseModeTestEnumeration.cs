using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Types
{
	#region QueryWhereClauseModeTestEnumeration
	/// <summary>
	/// Enumerador que defini o modo do where clause do query: Positivo ou Negativo. Positivo significa que o Where Clause localiza dados que devem ser incluidos no get result set. Negativo significa que o Where Clause localiza dados que devem ser excluídos do get result set. Veja o exemplo abaixo: Where Clause: Map/Browser/File/Target/@text Positivo --> ///Map\@Browser='IE']/File[@Target='log.txt'] Negativo --> //Map\@Browser='IE']/File[@Target<>'log.txt'] get result set Positivo --> Retorna todos os nós que encontradas na pesquisa. Negativo --> Retorna todos os nós que estiverem contidos na pesquisa e que não tem o atributo Targer='log.txt'
	/// </summary>
	public enum QueryWhereClauseModeTestEnumeration
	{
		/// <summary>
		/// O filtro é positivo. Ex: É, É igual, está, tem
		/// </summary>
		[TypeLabel("Positivo")]
		[Description("O filtro é positivo. Ex: É, É igual, está, tem")]
		Positive,
		/// <summary>
		/// O filtro é negativo. Ex: Não é, Não é igual, não está, não tem
		/// </summary>
		[TypeLabel("Negativo")]
		[Description("O filtro é negativo. Ex: Não é, Não é igual, não está, não tem")]
		Negative,
	}
	#endregion
}
