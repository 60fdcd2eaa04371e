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
using AnyTester.Core.Designer;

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
