/*
 * Compares an element's expected enabled state, held in IsEnabledOnSUT, with what Selenium reports
 * for its locator, or copies the reported state into that attribute. Each parameterless method
 * casts the element's Root to IWebTest, calls Selenium.IsEnabled with the locator string, and
 * passes the result to the overload that takes a bool. That overload then does the comparison or
 * stores the value.
 */
using System;
using System.Linq;

using AnyTester.Core;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;

using AnyTester.SeleniumApi;

namespace AnyTester.Core.Web.Types
{
	public static class IEnableWebElementExtensions
	{
		/// <summary>
		/// Check if this element is enabled on screen and adds 
		/// any matching discrepancies.
		/// </summary>
		public static void AssertIsEnabled(this IEnableWebElement enableElement)
		{
			// Root must be an IWebTest, or the cast throws InvalidCastException.
			IWebTest test = (IWebTest)enableElement.Root;
			enableElement.AssertIsEnabled(test.Selenium.IsEnabled(enableElement.ElementLocator.Value.FieldLocator.ToString()));
		}



		/// <summary>
		/// Given an enabled element, asserts against the attributes.
		/// </summary>
		/// <param name="enabledElem">
		/// Element to check.
		/// </param>
		public static void AssertIsEnabled(this IEnableWebElement enabledElem, bool isEnabled)
		{
			// When no expectation is set, nothing is checked and no message is added.
			if (enabledElem.IsEnabledOnSUT.HasValue)
			{
				if (enabledElem.IsEnabledOnSUT.Value.Value != isEnabled)
				{
					// Each "NÃO " slot is filled when its side is false. For example, expected
					// true and actual false gives "... deveria estar habilitado mas NÃO está!".
					enabledElem.Root.AddExecutionMessage(
						new TestExecutionMessage()
						{
							Message = string.Format(
								"O elemento \"{0}\" {1}deveria estar habilitado mas {2}está!",
								enabledElem.ElementLocator.Value.FieldLocator.ToString(),
								enabledElem.IsEnabledOnSUT.Value.Value ? string.Empty : "NÃO ",
								isEnabled ? string.Empty : "NÃO "),
							Type = TestExecutionMessageType.Error
						}
					);
				}
			}
		}

		/// <summary>
		/// Retrieves the enabled state from the SUT and sets this element's value.
		/// </summary>
		public static void RetrieveIsEnabled(this IEnableWebElement enableElement)
		{
			IWebTest test = (IWebTest)enableElement.Root;
			enableElement.RetrieveIsEnabled(test.Selenium.IsEnabled(enableElement.ElementLocator.Value.FieldLocator.ToString()));
		}

		/// <summary>
		/// Sets this element's enabled state to the given value.
		/// </summary>
		/// <param name="isEnabled"></param>
		public static void RetrieveIsEnabled(this IEnableWebElement enableElement, bool isEnabled)
		{
			// The reading is stored as a value override, and OverridingNode is cleared afterwards.
			enableElement.IsEnabledOnSUT.Mode = TestAttributeValueMode.Value;
			enableElement.IsEnabledOnSUT.Value = isEnabled;
			enableElement.IsEnabledOnSUT.OverridingNode = null;
		}

	}
}
