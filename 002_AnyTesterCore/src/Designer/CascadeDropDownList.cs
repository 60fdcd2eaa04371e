/*
 * Shows a growing chain of label and combo-box pairs in a flow panel. AddCombo appends a pair.
 * Each combo's selection handler then drops the pairs that Foward returns for it, and appends a
 * new pair when HasValueSelectedMethod reports a pick. _labels, _combos and the panel's controls
 * stay in step, with each label placed just before its combo.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SITE.Config.Controls.Comparer;
using SITE.Config.Controls;

namespace AnyTester.Core.Designer
{
    /// <summary>
    /// Lets the host style a new label and combo; returning false keeps the pair out of the chain.
    /// </summary>
    public delegate bool CascadeDropDownListFormatControlsDelegate(Label label, SITEComboBox combobox);
    /// <summary>
    /// SelectedItems and the selection handler both call this without a null check, so it must be
    /// set before either runs.
    /// </summary>
    public delegate bool CascadeDropDownListHasValueSelectedDelegate(SITEComboBox combobox);

    public class CascadeDropDownList : UserControl
    {
        #region Components
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Index i here pairs with index i of _labels, and the removal code relies on that.
        /// </summary>
        private List<SITEComboBox> _combos = new List<SITEComboBox>();
        /// <summary>
        /// Holds the newest combo, even one the format delegate kept out of the chain.
        /// </summary>
        private SITEComboBox _currentCombo = null;
        private List<Label> _labels = new List<Label>();
        private FlowLayoutPanel MainPanel;
        private CascadeDropDownListFormatControlsDelegate _formatNewControlsMethod;
        private CascadeDropDownListHasValueSelectedDelegate _hasValueSelectedMethod;

        public CascadeDropDownList()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Aggregators
        public SITEComboBox CurrentCombo
        {
            get { return _currentCombo; }
        }
        public CascadeDropDownListFormatControlsDelegate FormatNewControlsMethod
        {
            get { return _formatNewControlsMethod; }
            set { _formatNewControlsMethod = value; }
        }
        public CascadeDropDownListHasValueSelectedDelegate HasValueSelectedMethod
        {
            get { return _hasValueSelectedMethod; }
            set { _hasValueSelectedMethod = value; }
        }

        public object[] SelectedItems
        {
            get
            {
                List<Object> list = new List<Object>();
                foreach (SITEComboBox item in _combos)
                    if (HasValueSelectedMethod(item))
                        list.Add(item.SelectedItem);
                return list.ToArray();
            }
        }

        #endregion
        public void AddCombo()
        {
            SITEFieldLabel newlabel = new SITEFieldLabel();
            // Names come from the current counts, so with two pairs present the next pair is
            // CascadeLabel_2 and CascadeCombo_2.
            newlabel.Name = string.Format("CascadeLabel_{0}", _labels.Count);
            newlabel.AutoSize = true;

            SITEComboBox newcombobox = new SITEComboBox();
            newcombobox.Name = string.Format("CascadeCombo_{0}", _combos.Count);


            bool shouldadd = true;
            if (FormatNewControlsMethod != null)
                shouldadd = FormatNewControlsMethod(newlabel, newcombobox);



            newcombobox.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);

            _currentCombo = newcombobox;
            if (shouldadd)
            {
                _labels.Add(newlabel);
                MainPanel.Controls.Add(newlabel);

                _combos.Add(newcombobox);
                MainPanel.Controls.Add(newcombobox);
            }
        }

        public void Clear()
        {
            _currentCombo = null;
            _labels.Clear();
            _combos.Clear();
            MainPanel.Controls.Clear();
        }
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            SITEComboBox sitecombo = (SITEComboBox)sender;

            IList<SITEComboBox> list = _combos.Foward(sitecombo);
            foreach (SITEComboBox item in list)
            {
                // The label is removed by its combo's index before the combo leaves _combos,
                // because that index is gone afterwards.
                _labels.RemoveAt(_combos.IndexOf(item));
                _combos.Remove(item);


                // Each label was added just before its combo, so it sits one slot earlier in the
                // panel.
                MainPanel.Controls.RemoveAt(MainPanel.Controls.IndexOf(item) - 1);
                MainPanel.Controls.Remove(item);
            }

            // A new pair is appended only when the changed combo counts as holding a value;
            // otherwise the chain just gets shorter.
            if (HasValueSelectedMethod(sitecombo))
            {
                AddCombo();
            }
        }
        #region Component Designer generated code
        private void InitializeComponent()
        {
            MainPanel = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // MainPanel
            // 

            MainPanel.Dock = DockStyle.Fill;
            MainPanel.Location = new System.Drawing.Point(0, 0);
            MainPanel.Name = "MainPanel";
            MainPanel.Size = new System.Drawing.Size(466, 221);
            MainPanel.TabIndex = 0;
            
            // 
            // CascadeDropDownList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Name = "CascadeDropDownList";
            this.Size = new System.Drawing.Size(466, 221);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
