/*
 * Filterable pick list: a text box above a list view, laid out in a horizontal split container.
 * Items is the master list. When the control is shown while not Initialized, the list view is
 * reloaded with all of Items and Initialized is set. Typing refills the list view with only the
 * items whose text matches the typed text and clears Initialized. RegisteredServices is a list that callers fill and read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AnyTester.Core.Designer
{
    public class ListViewSelectionForm : UserControl
    {
        #region Atributos
        /// <summary>
        /// Master list of entries; the list view shows these same item objects, not copies.
        /// </summary>
        private List<ListViewItem> _items = new List<ListViewItem>();
        /// <summary>
        /// Editor services kept for callers through RegisteredServices.
        /// </summary>
        private IList<IWindowsFormsEditorService> _registeredSvc = new List<IWindowsFormsEditorService>();
        #endregion

        #region Propriedades
        public bool Initialized { get; set; }
        public List<ListViewItem> Items { get { return _items; } }
        public ListView ListView { get { return ListViewItems; } }
        public TextBox AutoCompleteTextBox { get { return TextBoxAutoComplete; } }
        public IList<IWindowsFormsEditorService> RegisteredServices { get { return _registeredSvc; } }
        #endregion

        #region Construtor
        public ListViewSelectionForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Loaded once when shown, not on paint: the split container covers the whole control,
            // so its OnPaint may never run (Mono), and a repaint would undo the filter. Hiding or
            // removing the shown list keeps the selection for the editor to read.
            if (!this.Visible || this.Initialized)
                return;

            try
            {
                // BeginUpdate and EndUpdate wrap the reload so the list redraws once, and the
                // finally block ensures EndUpdate runs even if adding items throws.
                ListViewItems.BeginUpdate();
                ListViewItems.Clear();
                ListViewItems.Items.AddRange(this.Items.ToArray());
                this.Initialized = true;
            }
            finally
            {
                ListViewItems.EndUpdate();
            }

        }
        #endregion

        #region Eventos
        private void TextBoxAutoComplete_TextChanged(object sender, System.EventArgs e)
        {
            // Marks the list view as no longer holding the full item set while it is being
            // filtered.
            this.Initialized = false;
            ListViewItems.Clear();

            foreach (ListViewItem item in this.Items)
            {
                // Wraps the typed text in the '%' wildcard passed as the second argument, ignoring
                // case. Typing "ab" gives "%ab%". Empty text gives "%%".
                if (item.Text.Like("%" + TextBoxAutoComplete.Text + "%", '%', System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    ListViewItems.Items.Add(item);
            }
            this.Initialized = false;
        }
        #endregion

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ListViewItems = new System.Windows.Forms.ListView();
            this.TextBoxAutoComplete = new SITE.Config.Controls.SITETextBox();
            this.SplitContainerAutoCompleteItems = new System.Windows.Forms.SplitContainer();
            this.SplitContainerAutoCompleteItems.Panel1.SuspendLayout();
            this.SplitContainerAutoCompleteItems.Panel2.SuspendLayout();
            this.SplitContainerAutoCompleteItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListViewItems
            // 
            this.ListViewItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewItems.GridLines = true;
            this.ListViewItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ListViewItems.LabelWrap = false;
            this.ListViewItems.Location = new System.Drawing.Point(0, 0);
            this.ListViewItems.MultiSelect = false;
            this.ListViewItems.Name = "ListViewItems";
            this.ListViewItems.ShowItemToolTips = true;
            this.ListViewItems.Size = new System.Drawing.Size(338, 157);
            this.ListViewItems.TabIndex = 0;
            this.ListViewItems.UseCompatibleStateImageBehavior = false;
            this.ListViewItems.View = System.Windows.Forms.View.List;
            // 
            // TextBoxAutoComplete
            // 
            this.TextBoxAutoComplete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxAutoComplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxAutoComplete.Location = new System.Drawing.Point(0, 0);
            this.TextBoxAutoComplete.Name = "TextBoxAutoComplete";
            this.TextBoxAutoComplete.Size = new System.Drawing.Size(338, 20);
            this.TextBoxAutoComplete.TabIndex = 1;
            this.TextBoxAutoComplete.TextChanged += new System.EventHandler(this.TextBoxAutoComplete_TextChanged);
            // 
            // SplitContainerAutoCompleteItems
            // 
            this.SplitContainerAutoCompleteItems.BackColor = System.Drawing.Color.Black;
            this.SplitContainerAutoCompleteItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerAutoCompleteItems.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainerAutoCompleteItems.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerAutoCompleteItems.Margin = new System.Windows.Forms.Padding(0);
            this.SplitContainerAutoCompleteItems.Name = "SplitContainerAutoCompleteItems";
            this.SplitContainerAutoCompleteItems.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerAutoCompleteItems.Panel1
            // 
            this.SplitContainerAutoCompleteItems.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.SplitContainerAutoCompleteItems.Panel1.Controls.Add(this.TextBoxAutoComplete);
            this.SplitContainerAutoCompleteItems.Panel1MinSize = 20;
            // 
            // SplitContainerAutoCompleteItems.Panel2
            // 
            this.SplitContainerAutoCompleteItems.Panel2.Controls.Add(this.ListViewItems);
            this.SplitContainerAutoCompleteItems.Size = new System.Drawing.Size(338, 186);
            this.SplitContainerAutoCompleteItems.SplitterDistance = 25;
            this.SplitContainerAutoCompleteItems.TabIndex = 2;
            // 
            // ListViewSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SplitContainerAutoCompleteItems);
            this.Name = "ListViewSelectionForm";
            this.Size = new System.Drawing.Size(338, 186);
            this.SplitContainerAutoCompleteItems.Panel1.ResumeLayout(false);
            this.SplitContainerAutoCompleteItems.Panel1.PerformLayout();
            this.SplitContainerAutoCompleteItems.Panel2.ResumeLayout(false);
            this.SplitContainerAutoCompleteItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ListView ListViewItems;
        private SITE.Config.Controls.SITETextBox TextBoxAutoComplete;
        private System.Windows.Forms.SplitContainer SplitContainerAutoCompleteItems;
        private System.ComponentModel.IContainer components = null;
    }
}
