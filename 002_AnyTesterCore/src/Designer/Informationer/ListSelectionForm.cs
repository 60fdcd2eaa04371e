/*
 * Hosts the list box that list-selection editors display, and keeps a list of designer editor
 * services that are responsible for closing it. The control never reads that list itself, so
 * whoever shows the control must add the services and use them to close it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace AnyTester.Core.Designer.Informationer
{
    public partial class ListSelectionForm : UserControl
    {
        /// <summary>
        /// Lista de serviços do designer respponsáveis por fechar o form
        /// </summary>
        private IList<IWindowsFormsEditorService> _registeredSvc =
            new List<IWindowsFormsEditorService>();

        #region Constructors

        public ListSelectionForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Exposes the designer-created list box, so callers can fill it and read the selection.
        /// </summary>
        public ListBox ListBox
        {
            get { return this.ListBoxItems; }
        }
        /// <summary>
        /// Serviços do designer que são responsáveis por fechar o form.
        /// </summary>
        public IList<IWindowsFormsEditorService> RegisteredServices
        {
            get { return this._registeredSvc; }
        }

        #endregion Properties

        #region Methods 

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion Methods
    }
}
