/*
 * Base property-grid editor: each edit records the edited object as the current test node, raises
 * EditingValue, then falls back to the standard UITypeEditor behaviour, which returns the value
 * unchanged.
 */
using System;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;

namespace AnyTester.Core.Designer
{
	/// <summary>
	/// Defines an <see cref="System.Drawing.Design.UITypeEditor"/> type editor for the PropertyGrid control.
	/// </summary>
	public class AnyTesterUITypeEditor : System.Drawing.Design.UITypeEditor
	{
		private ITestNode _testNode;

		/// <summary>
		/// Backing delegate for EditingValue. The explicit add and remove accessors combine
		/// handlers into it.
		/// </summary>
		Action _editingvalue;
		/// <summary>
		/// Called when the value is going to be edited by a type editor.
		/// </summary>
		public event Action EditingValue
		{
			add
			{
				_editingvalue += value;
			}
			remove
			{
				_editingvalue -= value;
			}
		}

		/// <summary>
		/// Gets or sets the currently associated TestNode in the designer.
		/// </summary>
		public ITestNode TestNode
		{
			get { return _testNode; }
			set { _testNode = value; }
		}

		/// <summary>
		/// Edits the specified object's value using the editor style indicated by the <see cref="UITypeEditor.GetEditStyle()"></see> method.
		/// </summary>
		/// <param name="context">A <see cref="ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
		/// <param name="provider">A <see cref="IServiceProvider" /> that this editor can use to obtain services.</param>
		/// <param name="value">The object to edit.</param>
		/// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
		///<PermissionSet>
		/// <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="BindingRedirects"/>
		/// <IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$AppDir$" PathDiscovery="$AppDir$"/>
		/// </PermissionSet>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// With no instance, TestNode keeps the node from the previous edit. An instance that
			// is not an ITestNode throws InvalidOperationException.
			if (context.Instance != null)
			{
				this.TestNode = context.Instance as ITestNode;

				if (this.TestNode == null)
					throw new InvalidOperationException(String.Format("Object \"{0}\" its not a ITestNode!", context.Instance));
			}

			// Handlers run after TestNode is set, so they can read the node being edited.
			// ListSelectionUITypeEditor relies on this order to let a handler supply DataSource.
			if (_editingvalue != null)
				_editingvalue();

			return base.EditValue(context, provider, value);
		}
	}
}
