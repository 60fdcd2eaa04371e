/*
 * A dialog wrapping a cascade drop-down for building a search criterion. Its buttons set
 * DialogResult to OK or Cancel and then close the form, so callers read CascadeDropDownList only
 * after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace AnyTester.Core.Designer
{
    public partial class TestAttributeQueryUITypeEditorForm : Form
    {
        #region Constructors

        public TestAttributeQueryUITypeEditorForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Exposes the designer-created drop-down, so callers can fill it before showing the dialog
        /// and read it afterwards.
        /// </summary>
        public CascadeDropDownList CascadeDropDownList
        {
            get { return this.cascadeDropDownList1; }
        }
        
        #endregion Properties

        #region Methods

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            this.Close();
        }
        #endregion Methods

    }
}
