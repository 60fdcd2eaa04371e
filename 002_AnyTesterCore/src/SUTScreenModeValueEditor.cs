/*
 * A property editor for picking a screen mode from a list, showing each mode's name with its
 * description as a tooltip. The list comes from the screen info of the nearest ancestor
 * ISUTScreenAction. Only the mode's name is persisted, and ConvertToRealValue maps a stored name
 * back to the matching mode.
 */
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms.Design;
using AnyTester.Core.Designer.Informationer;

namespace AnyTester.Core
{
    public class SUTScreenModeValueEditor : Designer.Informationer.ListSelectionUITypeEditor<SUTScreenMode>
    {
        protected override void Initialize()
        {
            base.Initialize();
            ItemTextMethod = (inItem) => inItem.Name;
            ToolTipMethod = (inItem) => inItem.Description;
        }

        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<SUTScreenMode> values)
        {
            // The base conversion result is cast to a mode and only its Name is kept as the stored
            // value.
            return ((SUTScreenMode)base.ConvertToPersistenceValue(context, provider, value, values)).Name;
        }

        protected override SUTScreenMode ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<SUTScreenMode> values)
        {
            // Returns the first mode whose Name equals the stored value, or null when no mode has
            // that name.
            return values.FirstOrDefault(inMode => inMode.Name.Equals(value));
        }

        protected override IList<SUTScreenMode> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var action = TestNode.GetFirstParentOfType<ISUTScreenAction>(true);
            // Throws when no ISUTScreenAction ancestor exists, so this editor only works beneath a
            // screen action.
            if (action == null) throw new InvalidOperationException(string.Format("O TestNode its not from type \"{0}\"!", typeof(ISUTScreenAction).FullName));
            var info = AnyTesterHelper.Helper.GetScreenInfo(action.ScreenName);
            return info.Modes;
        }

    }
}
