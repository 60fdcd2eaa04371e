/*
 * Drop-down list editor for the property grid: EditValue fills a reusable ListViewSelectionForm
 * with items from a data source, marks the one matching the current value and shows it through the
 * editor service. Subclasses supply the list through GetDataSource. They may map between the
 * stored value and list items with ConvertToRealValue and ConvertToPersistenceValue. Choosing an
 * item raises SelectedIndexChanged, which closes the drop-down once the form is initialized, and
 * the chosen item's Tag becomes the new value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace AnyTester.Core.Designer.Informationer
{
	/// <summary>
	/// Provides a predefined interface to create list selection type editors where the user can select
	/// a single or multiple items from a list and set its values in a PropertyGrid control.
	/// </summary>
	public abstract class ListSelectionUITypeEditor<T> : AnyTesterUITypeEditor
	{
		/// <summary>
		/// Kept from the current EditValue call so the selection handler can close the drop-down.
		/// </summary>
		private IWindowsFormsEditorService _edSvc = null;
		/// <summary>
		/// Created on the first edit and reused by every later edit of this editor instance.
		/// </summary>
		private ListViewSelectionForm _frm = null;
		private IList<T> _dataSource = null;
		private Func<T, string> _itemTextMethod = null;
		private Func<T, string> _toolTipMethod = null;

		/// <summary>
		/// Gets or sets the datasource for the list selection control.
		/// </summary>
		public IList<T> DataSource
		{
			get { return _dataSource; }
			set { _dataSource = value; }
		}

		/// <summary>
		/// Gets or sets the error message that is thrown during list initialization
		/// if the datasource was not found.
		/// </summary>
		public virtual string DataSourceErrorMessage
		{
			// Used as the message of the NullReferenceException that EditValue throws when no data
			// source is available.
			get { return "Não foi possível obter a lista de valores para este atributo. Verifique se os restantes atributos estão correctamente configurados."; }
		}

		/// <summary>
		/// Gets a value indicating whether the dropdown will be resizable.
		/// </summary>
		///<PermissionSet>
		///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="BindingRedirects"/>
		///</PermissionSet>
		public override bool IsDropDownResizable
		{
			get { return true; }
		}

		/// <summary>
		/// Gets or sets the text generation method for the ListViewItem.
		/// </summary>
		public Func<T, string> ItemTextMethod
		{
			get { return _itemTextMethod; }
			set { _itemTextMethod = value; }
		}

		/// <summary>
		/// Gets or sets the tooltip generation method for the ListViewItem.
		/// </summary>
		public Func<T, string> ToolTipMethod
		{
			get { return _toolTipMethod; }
			set { _toolTipMethod = value; }
		}

		/// <summary>
		/// Gets a reference to the ListSelectionForm
		/// </summary>
		protected ListViewSelectionForm ListSelectionForm
		{
			get { return _frm; }
		}

		/// <summary>
		/// Edits the specified object's value using the editor style indicated by the <see cref="UITypeEditor.GetEditStyle()"></see> method.
		/// </summary>
		/// <param name="context">A <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
		/// <param name="provider">A <see cref="T:System.IServiceProvider" /> that this editor can use to obtain services.</param>
		/// <param name="value">The object to edit.</param>
		/// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
		///<PermissionSet>
		/// <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="BindingRedirects"/>
		/// <IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$AppDir$" PathDiscovery="$AppDir$"/>
		/// </PermissionSet>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Cleared first so a data source from an earlier edit is never reused. An EditingValue
			// handler, raised inside base.EditValue, can still set a new one, which is then used
			// instead of GetDataSource.
			this.DataSource = null;

			value = base.EditValue(context, provider, value);

			_edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

			// Without the editor service, no list is shown and the value is returned as
			// base.EditValue gave it.
			if (_edSvc != null)
			{
				//create the drop down picture/control/whatever
				if (_frm == null)
				{
					_frm = new ListViewSelectionForm();

					_frm.ListView.SelectedIndexChanged += OnListView_SelectedIndexChanged;

					// Initialize runs once, right after the form is first created, so subclass
					// setup happens once per editor instance.
					Initialize();
				}

				//invalidate initialization
				this._frm.Initialized = false;

				//data source to be used by us and by the GetDataSource
				IList<T> ds = (this.DataSource == null) ?
					this.GetDataSource(context, provider, value) :
					this.DataSource;

				//can happen if we don't set one in the constructor
				if (ds == null)
					throw new NullReferenceException(this.DataSourceErrorMessage);

				//reset
				ListViewItem item;

				// Items are rebuilt on every edit because the data source may differ each time.
				this._frm.Items.Clear();

				// Stays default(T) when value is null. For an enum T that is the zero value, so a
				// member equal to 0 is preselected; for a reference T nothing matches.
				T realValue = default(T);

				//get the specific real value if possible
				if (value != null)
					realValue = this.ConvertToRealValue(context, provider, value, ds);

				//run through all items
				foreach (T o in ds)
				{
					item = new ListViewItem();
					item.Tag = o;

					//generate the text for the item
					if (this.ItemTextMethod != null)
						item.Text = this.ItemTextMethod(o);
					else
						item.Text = o.ToString();

					//generate the tooltip for the item
					if (this.ToolTipMethod != null)
						item.ToolTipText = this.ToolTipMethod(o);

					// Selecting the matching item raises SelectedIndexChanged while Initialized is
					// false, so the handler does not close the drop-down while the list is being
					// filled. HideSelection false keeps the highlight visible.
					if (o.Equals(realValue))
					{
						//this will result in the CurrentItem property replacement
						item.Selected = true;
						item.Checked = true;
						_frm.ListView.HideSelection = false;
					}

					_frm.Items.Add(item);
				}

				//show the dropdown
				_edSvc.DropDownControl(_frm);

				//if we select something change it
				if (this.ListSelectionForm.ListView.SelectedItems.Count > 0)
				{
					//get the value to be persisted
					value = this.ConvertToPersistenceValue(context, provider, value, ds);
				}
			}

			// A preselected item still counts as a selection, so closing without choosing returns
			// the current value after converting it again. With no selection, the original value
			// is returned.
			return value;
		}

		/// <summary>
		/// Gets the editor style used by the <see cref="M:System.IUITypeEditor.EditValue()"></see> method.
		/// </summary>
		/// <remarks>If the <see cref="M:System.UITypeEditor.GetEditStyle()"></see> method is not overridden, it returns <see cref="UITypeEditorEditStyle.None"></see>. </remarks>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
		/// <returns>A <see cref="T:System.UITypeEditorEditStyle"/> value that indicates the style of editor used by the <see cref="M:System.IUITypeEditor.EditValue()"></see> method. If the <see cref="UITypeEditor"></see> does not support this method, then <see cref="M:System.IUITypeEditor.GetEditStyle()"></see> will return <see cref="UITypeEditorEditStyle.None"></see>.</returns>
		///<PermissionSet>
		///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="BindingRedirects"/>
		///</PermissionSet>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//in this case we want to close it when the user press the mouse again
			//to close it and it doesnt reshow it.
			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// Converts the real value to the persistence value.
		/// </summary>
		/// <remarks>
		/// Override this to define how to set the item in the PropertyGrid control.
		/// </remarks>
		/// <param name="value">The real value computed.</param>
		/// <param name="values">List of items used in the selection.</param>
		/// <returns>A value to set in the <see cref="T:System.Windows.Forms.PropertyGrid"></see> control.</returns>
		protected virtual object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value,IList<T> values)
		{
			// Returns the item stored in the first selected row's Tag and ignores value and
			// values. Overrides can map it to another stored form.
			return _frm.ListView.SelectedItems[0].Tag;
		}

		/// <summary>
		/// Converts the given persistence value to the real value.
		/// </summary>
		/// <remarks>
		/// Override this to get relations in cases where the value is different.
		/// </remarks>
		/// <param name="value">The persistence value.</param>
		/// <returns>The real value to use internally</returns>
		protected virtual T ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<T> values)
		{
			// A plain cast, which throws InvalidCastException when the stored value is not a T.
			// Overrides handle values kept in another form.
			return (T)value;
		}

		/// <summary>
		/// Allows subclasses to initialize
		/// </summary>
		protected virtual void Initialize()
		{
		}

		/// <summary>
		/// Gets the datasource to use to build the list selection.
		/// </summary>
		/// <param name="value">Value from the <see cref="T:System.Windows.PropertyGrid"></see> control.</param>
		/// <returns>A value of type <see cref="System.Collections.Generic.IList{T}"/></returns>
		protected abstract IList<T> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value);
		
		private void OnListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores selection changes made while the form is being filled. Once it is
			// initialized, a user's choice clears the autocomplete text and closes the drop-down,
			// which ends DropDownControl in EditValue.
			if (this._frm.Initialized)
			{
				this._frm.AutoCompleteTextBox.Text = null;

				this._edSvc.CloseDropDown();
			}
		}
	}
}
