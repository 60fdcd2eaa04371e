using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Web.Types
{
	#region ConfirmationButtonTestEnumeration
	/// <summary>
	/// Lista os tipos de botôes que podem ser clicados na mensagem de confirmação.
	/// </summary>
	public enum ConfirmationButtonTestEnumeration
	{
		/// <summary>
		/// Ok.
		/// </summary>
		[TypeLabel("Ok")]
		[Description("Ok.")]
		Ok,
		/// <summary>
		/// Cancel.
		/// </summary>
		[TypeLabel("Cancel")]
		[Description("Cancel.")]
		Cancel,
	}
	#endregion
}
