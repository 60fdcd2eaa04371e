using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Web.Types
{
	#region AlertMessageTypeTestEnumeration
	/// <summary>
	/// Tipos de mensagens do Alert.
	/// </summary>
	public enum AlertMessageTypeTestEnumeration
	{
		/// <summary>
		/// Mensagem de sucesso.
		/// </summary>
		[TypeLabel("Tipo Sucesso")]
		[Description("Mensagem de sucesso.")]
		Sucesso,
		/// <summary>
		/// Mensagem de aviso.
		/// </summary>
		[TypeLabel("Tipo Aviso")]
		[Description("Mensagem de aviso.")]
		Aviso,
		/// <summary>
		/// Mensagem de informação.
		/// </summary>
		[TypeLabel("Tipo Informação")]
		[Description("Mensagem de informação.")]
		Informação,
		/// <summary>
		/// Mensagem de erro.
		/// </summary>
		[TypeLabel("Tipo Erro")]
		[Description("Mensagem de erro.")]
		Erro,
	}
	#endregion
}
