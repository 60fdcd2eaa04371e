/*
 * Enumerates element types, each carrying a TypeLabel for display and a Description holding a full
 * type name in AnyTester.Core.Web.Types.
 */
using System.ComponentModel;
using Ixrora.Practices.Common.Light.Reflection;

namespace AnyTester.Core.Web.Types
{
	#region AnyTesterTypesTestEnumeration
	/// <summary>
	/// Lista todos os tipos do AnyTester.
	/// </summary>
	public enum AnyTesterTypesTestEnumeration
	{
		[TypeLabel("WebButton")]
		[Description("AnyTester.Core.Web.Types.WebButton")]
		WebButton,
		[TypeLabel("WebCheckBox")]
		[Description("AnyTester.Core.Web.Types.WebCheckBox")]
		WebCheckBox,
		[TypeLabel("WebLink")]
		[Description("AnyTester.Core.Web.Types.WebLink")]
		WebLink,
		[TypeLabel("WebRadioButton")]
		[Description("AnyTester.Core.Web.Types.WebRadioButton")]
		WebRadioButton,
		[TypeLabel("WebSelect")]
		[Description("AnyTester.Core.Web.Types.WebSelect")]
		WebSelect,
		[TypeLabel("WebSpan")]
		[Description("AnyTester.Core.Web.Types.WebSpan")]
		WebSpan,
		[TypeLabel("WebTextBox")]
		[Description("AnyTester.Core.Web.Types.WebTextBox")]
		WebTextBox,
		[TypeLabel("WebLookup")]
		[Description("AnyTester.Core.Web.Types.WebLookup")]
		WebLookup,
		/// <summary>
		/// The label and member name say WebElement while the Description holds the WebTd type
		/// name, so only here do label and type name differ.
		/// </summary>
		[TypeLabel("WebElement")]
		[Description("AnyTester.Core.Web.Types.WebTd")]
		WebElement,
	}
	#endregion
}
