using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Types
{
	#region FileSetModeTestEnumeration
	/// <summary>
	/// Lista os modos de seleção de arquivos: incluir ou excluir.
	/// </summary>
	public enum FileSetModeTestEnumeration
	{
		/// <summary>
		/// Modo de inclusão.
		/// </summary>
		[Description("Modo de inclusão.")]
		[TypeLabel("Incluir")]
		Include,
		/// <summary>
		/// Modo de exclusão.
		/// </summary>
		[TypeLabel("Excluir")]
		[Description("Modo de exclusão.")]
		Exclude,
	}
	#endregion
}
