using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Web.Types
{
	#region EventNameTypeTestEnumeration
	/// <summary>
	/// Tipos de Eventos.
	/// </summary>
	public enum EventNameTypeTestEnumeration
	{
		/// <summary>
		/// Foco.
		/// </summary>
		[TypeLabel("Focus")]
		[Description("Focus")]
		Focus,
		/// <summary>
		/// Blur.
		/// </summary>
		[TypeLabel("Blur")]
		[Description("Blur")]
		Blur,
	}
	#endregion
}
