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
using Ixrora.Practices.Common.Light.GenericExceptions;
using AnyTester.Core.Sheet;
using AnyTester.Core.UI;
using AnyTester.Core.Designer;
using AnyTester.Core.Suite.Reports;
using AnyTester.Core.Migration;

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
