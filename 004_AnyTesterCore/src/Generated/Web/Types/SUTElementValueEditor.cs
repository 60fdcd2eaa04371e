/*
 * Property-grid editor that offers the current screen's elements as a list, showing each element's
 * label with its description as the tooltip. GetDataSource fetches the elements from the root's
 * CurrentScreen. ConvertToRealValue maps a stored value back to an element by comparing names,
 * and ConvertToPersistenceValue saves the chosen element's Name.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;

using AnyTester.Core.Designer;
using AnyTester.Core.Designer.Informationer;

namespace AnyTester.Core.Generated.Web.Types
{
	public class SUTElementValueEditor : ListSelectionUITypeEditor<SUTScreenElementInfo>
	{
		#region Protected Methods.

		protected override Object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, Object value, IList<SUTScreenElementInfo> values)
		{
			SUTScreenElementInfo elemInfo = (SUTScreenElementInfo)base.ConvertToPersistenceValue(context, provider, value, values);
			// Clearing the selection persists null instead of a name.
			return (elemInfo != null) ? elemInfo.Name : null;
		}


		protected override void Initialize()
		{
			base.Initialize();

			this.ItemTextMethod += new Func<SUTScreenElementInfo,string>(delegate(SUTScreenElementInfo inElem){
				return inElem.Label;
			});

			this.ToolTipMethod += new Func<SUTScreenElementInfo, string>(delegate(SUTScreenElementInfo inElem)
			{
				return inElem.Description;
			});

		}

		protected override SUTScreenElementInfo ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, Object value, IList<SUTScreenElementInfo> values)
		{
			// SingleOrDefault returns null when no name matches and throws when two elements
			// share the name.
			return values.SingleOrDefault(inElm => inElm.Name.Equals(value));
		}



		protected override IList<SUTScreenElementInfo> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IList<SUTScreenElementInfo> elemInfos = null;
			SUTScreen screen = TestNode.Root.CurrentScreen;
			// With no current screen, the method returns null instead of a list. A screen that
			// returns no element info yields an empty list.
			if (screen != null)
			{
				elemInfos = screen.GetElementsInfo();
				// Elements are sorted by label so the list appears in alphabetical order.
				if (elemInfos != null)
					elemInfos = elemInfos.OrderBy(inElem => inElem.Label).ToList();
				else
					elemInfos = new List<SUTScreenElementInfo>();
            }

			return elemInfos;

		}

		#endregion
	}
}
