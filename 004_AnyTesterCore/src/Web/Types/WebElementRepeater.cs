/*
 * Abstract web-specific base for element repeaters that adds nothing to SUTElementRepeater.
 */
using AnyTester.Core.Attributes;
using AnyTester.SeleniumApi;
using AnyTester.SeleniumApi.FieldSetters;
using AnyTester.Design;
using AnyTester.SeleniumApi.FieldSetters.Handlers;
using AnyTester.Core.Web.ElementAttributes;

namespace AnyTester.Core.Web.Types
{
	public abstract class WebElementRepeater : SUTElementRepeater
	{
	}
}
