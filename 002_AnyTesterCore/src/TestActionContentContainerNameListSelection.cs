/*
 * List editor over the same container names as the type converter, but reached from a
 * StringTestAttribute whose parent node is the TestActionContent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System;
using AnyTester.Core.Designer.Informationer;
using AnyTester.Core.Attributes;

namespace AnyTester.Core {
	public class TestActionContentContainerNameListSelection: ListSelectionUITypeEditor<string> {
		protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<string> values) {
			return (string)base.ConvertToPersistenceValue(context, provider, value, values);
		}
		protected override string ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<string> values) {
			// Returns the matching name, or null when none matches. It throws
			// InvalidOperationException if the name appears more than once in the list.
			return values.SingleOrDefault( containerName => containerName.Equals( value ) );
		}

		protected override IList<string> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			List<string> containerNames = new List<string>();
			// Both casts throw unless the edited instance is a StringTestAttribute whose parent
			// node is a TestActionContent.
			TestActionContent content = ( TestActionContent ) (( StringTestAttribute ) context.Instance ).ParentNode;

			if (content.Parent is IncludeTestAction) {
				IncludeTestAction parent = ( IncludeTestAction ) content.Parent;
				if (parent.IncludedTestDefinition != null) {
					if (parent.IncludedTestDefinition.TestActionContainers.Count > 0) {
						containerNames.AddRange(parent.IncludedTestDefinition.TestActionContainers.
							Select(inContainer => inContainer.ContainerName.Value).
							ToList());

						// remove the already refreferenced containers
						foreach (var contentInList in parent.TestActionContents)
							containerNames.Remove(contentInList.ContainerName.Value);
					}
				}
			}

			// Returns an empty list, never null, when there is no include, no included definition
			// or no container.
			return containerNames;
		}
	}
}
