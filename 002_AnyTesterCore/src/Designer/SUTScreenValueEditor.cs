/*
 * A property editor for picking a screen (web page) of the system under test from a list: every
 * screen known to AnyTesterHelper, sorted by label, shown by its full label with its description as
 * a tooltip. Only the screen's Name is persisted, and ConvertToRealValue maps a stored name back to
 * the matching screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AnyTester.Core.Designer.Informationer;

namespace AnyTester.Core
{
    /// <summary>
    /// Drop-down editor of a screen name.
    /// </summary>
    public class SUTScreenValueEditor : ListSelectionUITypeEditor<SUTScreenInfo>
    {
        /// <summary>
        /// Sets how the screens are shown in the list.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ItemTextMethod = (inItem) => inItem.FullLabel;
            ToolTipMethod = (inItem) => inItem.Description;
        }

        /// <summary>
        /// Keeps only the chosen screen's Name; clearing the selection persists null.
        /// </summary>
        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<SUTScreenInfo> values)
        {
            SUTScreenInfo info = (SUTScreenInfo)base.ConvertToPersistenceValue(context, provider, value, values);
            return info != null ? info.Name : null;
        }

        /// <summary>
        /// Returns the first screen whose Name equals the stored value, or null.
        /// </summary>
        protected override SUTScreenInfo ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<SUTScreenInfo> values)
        {
            return values.FirstOrDefault(inScreen => inScreen.Name.Equals(value));
        }

        /// <summary>
        /// Every screen known to AnyTesterHelper, sorted by group and label; an empty list when none
        /// is known.
        /// </summary>
        protected override IList<SUTScreenInfo> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IList<SUTScreenInfo> infos = AnyTesterHelper.Helper.GetScreenInfos();
            if (infos == null)
                return new List<SUTScreenInfo>();
            return infos.OrderBy(inScreen => inScreen.FullLabel).ToList();
        }
    }
}
