/*
 * Abstract web-specific base for element repeaters that adds nothing to SUTElementRepeater.
 */
using AnyTester.Core.Attributes;
using AnyTester.SeleniumApi;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.Core.Web.Types
{
	public abstract class WebElementRepeater : SUTElementRepeater
	{
	}
}
