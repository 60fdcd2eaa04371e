/*
 * Test stand-in for the PropertyGrid around an editor: the editor service (drop-down shown in a
 * form, dialogs), the service provider and the descriptor context of the edited node. A callback
 * plays the user on the shown control or dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AnyTester.Tests.Designer
{
    /// <summary>
    /// Editor service, provider and context for one edit.
    /// </summary>
    public class EditorService : IWindowsFormsEditorService, IServiceProvider, ITypeDescriptorContext
    {
        private readonly Func<Control, DialogResult> _user;

        /// <summary>
        /// Edits a property of instance; user acts on the shown control and answers dialogs.
        /// </summary>
        public EditorService(object instance, Func<Control, DialogResult> user)
        {
            Instance = instance;
            _user = user;
        }

        /// <summary>The edited node.</summary>
        public object Instance { get; private set; }
        /// <summary>Not used.</summary>
        public IContainer Container { get { return null; } }
        /// <summary>Not used.</summary>
        public PropertyDescriptor PropertyDescriptor { get { return null; } }
        /// <summary>Set when the editor closed its drop-down.</summary>
        public bool Closed { get; private set; }

        /// <summary>Shows the control in a form, as the grid's drop-down does, and lets the user act.</summary>
        public void DropDownControl(Control control)
        {
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                _user(control);
                form.Controls.Remove(control);
            }
        }

        /// <summary>Records the close.</summary>
        public void CloseDropDown() { Closed = true; }

        /// <summary>Shows the dialog modally; once loaded, the user's answer closes it.</summary>
        public DialogResult ShowDialog(Form dialog)
        {
            EventHandler shown = null;
            shown = (sender, e) => { dialog.Load -= shown; dialog.DialogResult = _user(dialog); };
            dialog.Load += shown;
            return dialog.ShowDialog();
        }

        /// <summary>Returns itself as the editor service.</summary>
        public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }

        /// <summary>Allows every change.</summary>
        public bool OnComponentChanging() { return true; }

        /// <summary>Not used.</summary>
        public void OnComponentChanged() { }
    }
}
