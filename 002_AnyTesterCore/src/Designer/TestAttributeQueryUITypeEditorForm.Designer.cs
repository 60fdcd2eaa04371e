using System;
using System.Windows.Forms;

namespace AnyTester.Core.Designer
{
    public partial class TestAttributeQueryUITypeEditorForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cascadeDropDownList1 = new CascadeDropDownList();
            this.SplitContainerCombosButtons = new System.Windows.Forms.SplitContainer();
            this.ButtonOK = new SITE.Config.Controls.SITEButton();
            this.ButtonCancel = new SITE.Config.Controls.SITEButton();
            this.SplitContainerCombosButtons.Panel1.SuspendLayout();
            this.SplitContainerCombosButtons.Panel2.SuspendLayout();
            this.SplitContainerCombosButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cascadeDropDownList1
            // 
            this.cascadeDropDownList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cascadeDropDownList1.Location = new System.Drawing.Point(0, 0);
            this.cascadeDropDownList1.Name = "cascadeDropDownList1";
            this.cascadeDropDownList1.Size = new System.Drawing.Size(707, 25);
            this.cascadeDropDownList1.TabIndex = 0;
            // 
            // SplitContainerCombosButtons
            // 
            this.SplitContainerCombosButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerCombosButtons.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainerCombosButtons.IsSplitterFixed = true;
            this.SplitContainerCombosButtons.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerCombosButtons.Name = "SplitContainerCombosButtons";
            this.SplitContainerCombosButtons.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerCombosButtons.Panel1
            // 
            this.SplitContainerCombosButtons.Panel1.Controls.Add(this.cascadeDropDownList1);
            // 
            // SplitContainerCombosButtons.Panel2
            // 
            this.SplitContainerCombosButtons.Panel2.Controls.Add(this.ButtonOK);
            this.SplitContainerCombosButtons.Panel2.Controls.Add(this.ButtonCancel);
            this.SplitContainerCombosButtons.Size = new System.Drawing.Size(707, 60);
            this.SplitContainerCombosButtons.SplitterDistance = 25;
            this.SplitContainerCombosButtons.TabIndex = 1;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(171)))));
            this.ButtonOK.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.ButtonOK.ForeColor = System.Drawing.Color.White;
            this.ButtonOK.Location = new System.Drawing.Point(548, 4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "Escolher";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(171)))));
            this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.ButtonCancel.ForeColor = System.Drawing.Color.White;
            this.ButtonCancel.Location = new System.Drawing.Point(629, 3);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 24);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancelar";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // TestAttributeQueryUITypeEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 60);
            this.Controls.Add(this.SplitContainerCombosButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TestAttributeQueryUITypeEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Critério de pesquisa...";
            this.SplitContainerCombosButtons.Panel1.ResumeLayout(false);
            this.SplitContainerCombosButtons.Panel2.ResumeLayout(false);
            this.SplitContainerCombosButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CascadeDropDownList cascadeDropDownList1;
        private SplitContainer SplitContainerCombosButtons;
        private SITE.Config.Controls.SITEButton ButtonOK;
        private SITE.Config.Controls.SITEButton ButtonCancel;
    }
}
