/*
 * Base for FROM-clause data types. It declares no attributes of its own, so initialization only
 * runs the base, and Clone only narrows the base copy to FromClauseTestType.
 */
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Types;
using AnyTester.Core.Designer;
using AnyTester.Core.Web;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Types
{
	public abstract partial class FromClauseTestTypeGenerated : TestType
	{
		
		/// <summary>
		/// Creates the test attibures.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
		}

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public override object Clone()
        {
            // No fields are copied here because this type declares none; the cast throws
            // InvalidCastException if base.Clone returns anything that is not a
            // FromClauseTestType.
            FromClauseTestType clone = (FromClauseTestType)base.Clone();
            return clone;
        }
	}
}
