/*
 * Collection editor that forwards its Type argument unchanged to TestTypeCollectionEditor and adds
 * no behavior.
 */
using System;
using System.Drawing.Design;

namespace AnyTester.Core.Web.Types
{
    public class WebTableRowCellCollectionEditor : TestTypeCollectionEditor
    {

        #region Constructor
        public WebTableRowCellCollectionEditor(Type type)
            : base(type)
        {
        }
        #endregion

    }
}
