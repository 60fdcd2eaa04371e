using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Web.Types
{
	#region PostBackModesTestEnumeration
	/// <summary>
	/// Define o modo de interação com o Web Element.
	/// </summary>
	public enum PostBackModesTestEnumeration
	{
		/// <summary>
		/// Nenhum.
		/// </summary>
		[TypeLabel("None")]
		[Description("Nenhum")]
		None,
		/// <summary>
		/// Normal.
		/// </summary>
		[TypeLabel("Normal")]
		[Description("Normal")]
		Normal,
		/// <summary>
		/// Ajax
		/// </summary>
		[TypeLabel("Ajax")]
		[Description("Ajaxk")]
		Ajax,
	}
	#endregion
}
