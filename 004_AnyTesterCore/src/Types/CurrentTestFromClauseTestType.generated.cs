/*
 * Generated half of the current-test FROM-clause type. It declares no attributes, so
 * OnStartingInitialization defers entirely to the base and Clone only casts the base copy.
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
	public abstract partial class CurrentTestFromClauseTestTypeGenerated : AnyTester.Core.Types.FromClauseTestType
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
            // Everything copied comes from base.Clone; the cast throws InvalidCastException for
            // any instance that is not a CurrentTestFromClauseTestType.
            CurrentTestFromClauseTestType clone = (CurrentTestFromClauseTestType)base.Clone();
            return clone;
        }
	}
}
