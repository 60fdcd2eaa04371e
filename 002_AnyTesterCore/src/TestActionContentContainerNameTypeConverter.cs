/*
 * Gives the property grid the container names that a TestActionContent under an IncludeTestAction
 * may still pick. These are the included test's container names minus those the include's contents
 * already use; in any other case the list is empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace AnyTester.Core {
	public class TestActionContentContainerNameTypeConverter: TypeConverter {
		public override TypeConverter.StandardValuesCollection GetStandardValues( ITypeDescriptorContext context ) {
			StandardValuesCollection result = null;
			// context.Instance must be a TestActionContent, or the cast throws.
			TestActionContent content = ( TestActionContent ) context.Instance;

			if (content.Parent is IncludeTestAction) {
				IncludeTestAction parent = (IncludeTestAction)content.Parent;

				if (parent.IncludedTestDefinition != null) {
					if (parent.IncludedTestDefinition.TestActionContainers.Count > 0) {
						// List.Remove drops only the first match. With containers A, B, B and one
						// content using B, the list offered is A, B.
						IList<string> containerNames = parent.IncludedTestDefinition.TestActionContainers.
							Select(inContainer => inContainer.ContainerName.Value).
							ToList();

						// remove the already refreferenced containers
                        foreach (var contentInList in parent.TestActionContents)
							containerNames.Remove(contentInList.ContainerName.Value);

						result = new StandardValuesCollection( ( ICollection ) containerNames );
					}
				}
			}

			if (result == null)
				result = new StandardValuesCollection( ( ICollection ) new List<string>() );

			return result;
		}

		/// <summary>
		/// The base TypeConverter returns false, so typed values outside the list are allowed.
		/// </summary>
		public override bool GetStandardValuesExclusive( ITypeDescriptorContext context ) {
			return base.GetStandardValuesExclusive( context );
		}

		public override bool GetStandardValuesSupported( ITypeDescriptorContext context ) {
			TestActionContent content = ( TestActionContent ) context.Instance;
			// The drop-down is offered only for contents whose parent is an include action.
			return content.Parent is IncludeTestAction;
		}
	}
}
