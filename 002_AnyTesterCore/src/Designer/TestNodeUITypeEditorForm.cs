/*
 * The modal dialog of TestNodeUITypeEditor: a test-node tree (TestNodeSelectorControl) above the
 * "Escolher" and "Cancelar" buttons. The buttons set DialogResult to OK or Cancel and close the
 * form, so the caller reads TestNodeSelector.SelectedTestNode only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace AnyTester.Core.Designer
{
    /// <summary>
    /// Dialog that lets the user pick a test node in a tree.
    /// </summary>
    public class TestNodeUITypeEditorForm : Form
    {
        /// <summary>
        /// components is never assigned in InitializeComponent, so Dispose only disposes it if
        /// something else assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This tree fills the upper panel, and TestNodeSelector hands it to callers.
        /// </summary>
        private TestNodeSelectorControl testNodeSelectorControl1;
        private SplitContainer SplitContainerTreeButtons;
        private Button ButtonOK;
        private Button ButtonCancel;

        /// <summary>
        /// Creates the dialog and its controls.
        /// </summary>
        public TestNodeUITypeEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the tree of test nodes, so callers can set its data source, filters and handlers
        /// before showing the dialog and read the selection afterwards.
        /// </summary>
        public TestNodeSelectorControl TestNodeSelector
        {
            get { return this.testNodeSelectorControl1; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the chosen node when the handles go: Mono destroys them as ShowDialog returns, and
        /// its tree without a handle reports another selection.
        /// </summary>
        protected override void DestroyHandle()
        {
            // The order matters: reading after base.DestroyHandle would capture the changed
            // selection, and restoring it afterwards gives the caller the chosen node back.
            TreeNode selected = testNodeSelectorControl1.SelectedNode;
            base.DestroyHandle();
            testNodeSelectorControl1.SelectedNode = selected;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Escape also lands here, because this button is the form's CancelButton, so
            // ShowDialog returns Cancel.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Enter also lands here, because ButtonOK is the AcceptButton.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// With Panel2 and the splitter fixed at 430 of 465 pixels, resizing the form grows only
        /// the tree and leaves a 35-pixel strip for the top-right-anchored buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.testNodeSelectorControl1 = new TestNodeSelectorControl();
            this.SplitContainerTreeButtons = new SplitContainer();
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
            this.SplitContainerTreeButtons.Panel1.SuspendLayout();
            this.SplitContainerTreeButtons.Panel2.SuspendLayout();
            this.SplitContainerTreeButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // testNodeSelectorControl1
            // 
            this.testNodeSelectorControl1.Dock = DockStyle.Fill;
            this.testNodeSelectorControl1.Location = new System.Drawing.Point(0, 0);
            this.testNodeSelectorControl1.Name = "testNodeSelectorControl1";
            this.testNodeSelectorControl1.Size = new System.Drawing.Size(400, 430);
            this.testNodeSelectorControl1.TabIndex = 0;
            // 
            // SplitContainerTreeButtons
            // 
            this.SplitContainerTreeButtons.Dock = DockStyle.Fill;
            this.SplitContainerTreeButtons.FixedPanel = FixedPanel.Panel2;
            this.SplitContainerTreeButtons.IsSplitterFixed = true;
            this.SplitContainerTreeButtons.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerTreeButtons.Name = "SplitContainerTreeButtons";
            this.SplitContainerTreeButtons.Orientation = Orientation.Horizontal;
            this.SplitContainerTreeButtons.Panel1.Controls.Add(this.testNodeSelectorControl1);
            this.SplitContainerTreeButtons.Panel2.Controls.Add(this.ButtonOK);
            this.SplitContainerTreeButtons.Panel2.Controls.Add(this.ButtonCancel);
            this.SplitContainerTreeButtons.Size = new System.Drawing.Size(400, 465);
            this.SplitContainerTreeButtons.SplitterDistance = 430;
            this.SplitContainerTreeButtons.TabIndex = 1;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ButtonOK.BackColor = System.Drawing.Color.FromArgb(0, 153, 171);
            this.ButtonOK.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.ButtonOK.ForeColor = System.Drawing.Color.White;
            this.ButtonOK.Location = new System.Drawing.Point(241, 4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "Escolher";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ButtonCancel.BackColor = System.Drawing.Color.FromArgb(0, 153, 171);
            this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.ButtonCancel.ForeColor = System.Drawing.Color.White;
            this.ButtonCancel.Location = new System.Drawing.Point(322, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancelar";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // TestNodeUITypeEditorForm
            // 
            this.AcceptButton = this.ButtonOK;
            this.CancelButton = this.ButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 465);
            this.Controls.Add(this.SplitContainerTreeButtons);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "TestNodeUITypeEditorForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Escolha o nó...";
            this.SplitContainerTreeButtons.Panel1.ResumeLayout(false);
            this.SplitContainerTreeButtons.Panel2.ResumeLayout(false);
            this.SplitContainerTreeButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
