/*
 * Property-grid editor for a test definition file path; it shows the standard open-file dialog and
 * returns the chosen path, or the value unchanged when the dialog is cancelled.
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
			// The open-file dialog of the base editor, shown here: Mono's FileNameEditor.EditValue
			// is not implemented.
			using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
			{
				dialog.FileName = value as string;
				return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.FileName : value;
			}
		}
		#endregion
	}
}
