/*
 * Subclasses TestTypeCollectionEditor without adding any behaviour. InitializeMessageListAttribute
 * builds it with typeof(ValidationMessageNodeCollection).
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
    public partial class ValidationMessageNodeCollectionEditor : TestTypeCollectionEditor
    {
        /// <summary>
        /// The type argument goes unchanged to the base constructor.
        /// </summary>
        public ValidationMessageNodeCollectionEditor(Type type) : base(type) {}
    }
}
