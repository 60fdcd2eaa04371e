/*
 * Property-grid editor that opens a modal dialog with the test-node tree and returns the chosen
 * node's full name as the new value. The single dialog is created with the editor and reused, so
 * its tree state and root persist across edits.
 */
using System;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnyTester.Core.Designer
{
    public class TestNodeUITypeEditor : AnyTesterUITypeEditor
    {
        #region Private Fields
        private TestNodeUITypeEditorForm _frm = null;
        #endregion
        #region Constructors
        public TestNodeUITypeEditor()
        {
            _frm = new TestNodeUITypeEditorForm();
        }
        #endregion
        public TestNodeUITypeEditorForm Form
        {
            get { return _frm; }
        }

        #region Overrided Methods
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            value = base.EditValue(context, provider, value);
            // Without the editor service no dialog is shown, and the value from the base editor is
            // returned.
            IWindowsFormsEditorService svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (svc != null)
            {
                // The incoming value must be a TestNodeQualifiedIdentifier; its Owner is
                // preselected in the tree.
                if (value != null)
                    _frm.TestNodeSelector.SelectedTestNode = ((TestNodeQualifiedIdentifier)value).Owner;
                // The tree root defaults to TestNode.Root only when none was set.
                if (_frm.TestNodeSelector.SelectedTestNodeRoot == null)
                    _frm.TestNodeSelector.SelectedTestNodeRoot = TestNode.Root;
                DialogResult dr = svc.ShowDialog(_frm);
                // Cancel keeps the original value; OK with nothing selected yields null.
                if (dr == DialogResult.OK)
                {
                    if (_frm.TestNodeSelector.SelectedTestNode != null)
                    {
                        value = _frm.TestNodeSelector.SelectedTestNode.GetFullName();
                    }
                    else
                        value = null;
                }
            }
            return value;
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        #endregion
    }
}
