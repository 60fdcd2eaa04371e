/*
 * User control that hosts a single DateTimePicker at its top-left corner. The picker is 218 by 20
 * inside a 218 by 22 auto-sized control. The inner picker is private, so only construction and
 * disposal are exposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AnyTester.Core.Designer
{
    public class DatePicker : UserControl
    {
        public DatePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose, not from the
            // finalizer path.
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
            this.DateTimePickerControl = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // DateTimePickerControl
            // 
            this.DateTimePickerControl.Location = new System.Drawing.Point(0, 0);
            this.DateTimePickerControl.Margin = new System.Windows.Forms.Padding(0);
            this.DateTimePickerControl.Name = "DateTimePickerControl";
            this.DateTimePickerControl.Size = new System.Drawing.Size(218, 20);
            this.DateTimePickerControl.TabIndex = 0;
            this.DateTimePickerControl.Value = new System.DateTime(2010, 1, 18, 19, 38, 10, 0);
            // 
            // DatePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.DateTimePickerControl);
            this.Name = "DatePicker";
            this.Size = new System.Drawing.Size(218, 22);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DateTimePicker DateTimePickerControl;
        private System.ComponentModel.IContainer components = null;
    }
}
