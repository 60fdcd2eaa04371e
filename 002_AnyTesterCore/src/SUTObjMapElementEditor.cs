/*
 * Drop-down list editor for ObjectMapElement values. It offers the elements given at construction,
 * keeping only those of the requested type when one was given. Each item shows its Label, with its
 * Description as tooltip. The chosen element is persisted as its Name string and turned back into
 * an element by looking that name up in the offered list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AnyTester.Core.Runner;
using AnyTester.Core.Designer.Informationer;

namespace AnyTester.Core
{
    public class SUTObjMapElementEditor : ListSelectionUITypeEditor<ObjectMapElement>
    {
        private List<ObjectMapElement> _objMapElements;
        private string _objectMapType;

        public SUTObjMapElementEditor(List<ObjectMapElement> list, string objectMapType)
        {
            // The list is kept by reference, so items added to it later appear in later
            // GetDataSource calls.
            _objMapElements = list;
            _objectMapType = objectMapType;
        }

        public SUTObjMapElementEditor(List<ObjectMapElement> list)
        {
            _objMapElements = list;
            _objectMapType = null;
        }

        #region UITypeEditor Members

        protected override void Initialize()
        {
            base.Initialize();

            this.ItemTextMethod = (inElem => inElem.Label);
            this.ToolTipMethod = (inElem => inElem.Description);
        }

        protected override IList<ObjectMapElement> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            List<ObjectMapElement> returnList = new List<ObjectMapElement>();
            foreach (ObjectMapElement e in _objMapElements)
            {
                // A null type disables filtering. Otherwise Type must equal the requested string
                // exactly.
                if (_objectMapType == null || e.Type.Equals(_objectMapType))
                    returnList.Add(e);
            }

            return returnList;
        }

        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<ObjectMapElement> values)
        {
            // Only the Name is stored, so ConvertToRealValue must find the element again by that
            // name.
            return ((ObjectMapElement)base.ConvertToPersistenceValue(context, provider, value, values)).Name;
        }

        protected override ObjectMapElement ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<ObjectMapElement> values)
        {
            // Returns null when no element has the stored name, and throws
            // InvalidOperationException when two elements share it.
            return values.SingleOrDefault(inElem => inElem.Name.Equals(value));
        }

        #endregion
    }
}
