/*
 * Drop-down editor that lets the user pick the application under test from the runner
 * configuration's test applications. Each entry is shown by its name, and only that name is
 * stored.
 */
using AnyTester.Core.Designer.Informationer;
using AnyTester.Core.Runner;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace AnyTester.Core
{
	/// <summary>
	/// Description of SUTApplicationEditor.
	/// </summary>
	public class SUTApplicationEditor : ListSelectionUITypeEditor<TestApplication>
	{
		#region Initialize
		protected override void Initialize()
		{
			base.Initialize();
			// The list text and the tooltip both show the application name.
			this.ItemTextMethod = inApp => inApp.Name;
			this.ToolTipMethod = inApp => inApp.Name;
		}
		#endregion
		
		#region ConvertToPersistenceValue

		/// <summary>
		/// Converts the given value to uset on persistence
		/// </summary>
		/// <param name="value">the value to convert</param>
		/// <returns>the converted value</returns>
		protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<TestApplication> values)
		{
			// The base conversion yields the selected TestApplication, and only its Name is kept,
			// so applications that share a name cannot be told apart when read back.
			return ((TestApplication)base.ConvertToPersistenceValue(context, provider, value, values)).Name;
		}
		#endregion

		#region ConvertToRealValue

		/// <summary>
		/// Converts the given value to the object
		/// </summary>
		/// <param name="value">the value to convert</param>
		/// <returns>the converted value</returns>
		protected override TestApplication ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<TestApplication> values)
		{
			// Matches the stored name exactly; no match gives null, and more than one match makes
			// SingleOrDefault throw.
			return values.SingleOrDefault(inApp => inApp.Name.Equals(value));
		}
		#endregion
		#region GetDataSource
		protected override IList<TestApplication> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			// The list is read again from the configuration singleton on every call.
			return RunnerConfiguration.Instance.TestApplications;
		}
		#endregion
	}
}
