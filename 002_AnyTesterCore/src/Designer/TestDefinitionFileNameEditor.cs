/*
 * Property-grid editor for a test definition file path; it shows the standard file-name dialog and
 * returns whatever the base editor returns, unchanged.
 */
using System.ComponentModel;
using System;
using System.Web.UI.Design;
using System.Security.Cryptography.X509Certificates;

namespace AnyTester.Core.Designer
{
	/// <summary>
	/// Description of TestDefinitionFileNameEditor.
	/// </summary>
	public class TestDefinitionFileNameEditor : System.Windows.Forms.Design.FileNameEditor
	{
		#region EditValue
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			object o = base.EditValue(context, provider, value);
			return o;
		}
		#endregion
	}
}
