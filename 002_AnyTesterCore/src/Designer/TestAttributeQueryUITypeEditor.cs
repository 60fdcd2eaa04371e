/*
 * Property-grid editor of a TestAttributeQuery expression. It opens TestAttributeQueryUITypeEditorForm,
 * whose cascade of drop-downs starts with the test action types and then offers, at each step, the
 * test attributes of the previous choice (the action type itself, then the type of the chosen
 * attribute's Value). On OK the choices are joined with '|' into "ActionTypeFullName|Attribute|...",
 * the form TestAttributeQuery resolves; Cancel keeps the old value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using SITE.Config.Controls;

namespace AnyTester.Core.Designer
{
    /// <summary>
    /// Modal editor of a test attribute search expression.
    /// </summary>
    public class TestAttributeQueryUITypeEditor : AnyTesterUITypeEditor
    {
        /// <summary>
        /// Shows the criterion dialog and returns the expression built from the choices (null when
        /// nothing was chosen), or the old value when the dialog is cancelled.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            value = base.EditValue(context, provider, value);
            IWindowsFormsEditorService svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (svc != null)
            {
                using (TestAttributeQueryUITypeEditorForm frm = new TestAttributeQueryUITypeEditorForm())
                {
                    CascadeDropDownList cascade = frm.CascadeDropDownList;
                    cascade.HasValueSelectedMethod = (combo) => combo.SelectedItem is TestAttributeQueryUITypeEditorFormItem;
                    cascade.FormatNewControlsMethod = (label, combo) => FillCombo(cascade.SelectedItems, label, combo);
                    cascade.AddCombo();
                    if (svc.ShowDialog(frm) == DialogResult.OK)
                    {
                        string[] names = cascade.SelectedItems.Cast<TestAttributeQueryUITypeEditorFormItem>().Select(inItem => inItem.Name).ToArray();
                        value = names.Length > 0 ? string.Join("|", names) : null;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Returns Modal: the editor opens a dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Fills a new combo with the choices that follow the ones already made; returns false (the
        /// combo is not added) when there is nothing more to choose.
        /// </summary>
        private static bool FillCombo(object[] chosen, Label label, SITEComboBox combo)
        {
            List<TestAttributeQueryUITypeEditorFormItem> items = new List<TestAttributeQueryUITypeEditorFormItem>();
            if (chosen.Length == 0)
            {
                label.Text = "Acção:";
                foreach (Type actionType in TestAction.ActionTypes.OrderBy(inType => inType.GetLabel()))
                    items.Add(new TestAttributeQueryUITypeEditorFormItem { Label = actionType.GetLabel(), Name = actionType.FullName, Type = actionType });
            }
            else
            {
                label.Text = "Atributo:";
                Type ownerType = ((TestAttributeQueryUITypeEditorFormItem)chosen[chosen.Length - 1]).Type;
                // After the action type come its attributes; after an attribute come the attributes
                // of the type of its Value.
                if (chosen.Length > 1)
                {
                    PropertyInfo valueProperty = ownerType.GetProperty("Value");
                    ownerType = valueProperty != null ? valueProperty.PropertyType : null;
                }
                if (ownerType != null)
                {
                    foreach (PropertyInfo property in ownerType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (typeof(TestAttribute).IsAssignableFrom(property.PropertyType))
                        {
                            DisplayNameAttribute displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(property, typeof(DisplayNameAttribute));
                            items.Add(new TestAttributeQueryUITypeEditorFormItem
                            {
                                Label = displayName != null && !string.IsNullOrEmpty(displayName.DisplayName) ? displayName.DisplayName : property.Name,
                                Name = property.Name,
                                Type = property.PropertyType
                            });
                        }
                    }
                }
                items = items.OrderBy(inItem => inItem.Label).ToList();
            }
            if (items.Count == 0)
                return false;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.DisplayMember = "Label";
            combo.Items.AddRange(items.ToArray());
            return true;
        }
    }
}
