/*
 * Subclasses TestTypeCollectionEditor without adding behaviour; all editing comes from the base
 * class.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Reflection.Emit;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Web.Types
{
    public partial class WebFlatTreeLineCollectionEditor : TestTypeCollectionEditor
    {
        /// <summary>
        /// Hands the edited type unchanged to the base constructor.
        /// </summary>
        public WebFlatTreeLineCollectionEditor(Type type) : base(type) {}
    }
}
