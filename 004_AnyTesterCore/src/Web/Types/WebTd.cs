/*
 * Concrete, instantiable WebTd; it adds only a display name and a parameterless constructor over
 * WebTdGenerated.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Web.Types
{
	[DisplayName("WebTd")]
	public class WebTd : WebTdGenerated
	{
		
		#region Constructors

		/// <summary>
		/// Inicializa uma nova instância da classe <see cref="WebTd"/>.
		/// </summary>
		public WebTd() : 
				base()
		{
		}

		#endregion
		
	}
}
