/*
 * Base for locator nodes that describe how a page element is found, building a FieldLocator from
 * the locator's data on first read of the property and caching it. Subclasses supply that
 * construction by overriding CreateFieldLocator, and the base version throws.
 */
using System;
using System.ComponentModel;
using AnyTester.Core;

using AnyTester.Core.Attributes;

using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;
using AnyTester.Core.Generated.Web.Types;


using AnyTester.SeleniumApi;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.Core.Web.Types
{
	[DisplayName("WebElementLocator")]
	public abstract class WebElementLocator : WebElementLocatorGenerated
	{
		#region Private fields.

		private FieldLocator _fieldLocator;

		#endregion

		#region Public properties.

		public FieldLocator FieldLocator
		{
			get
			{
				// The locator is built once and then reused, so later changes to the locator's
				// data are not seen in the cached FieldLocator.
				if (_fieldLocator == null)
				{
					_fieldLocator = CreateFieldLocator();
				}
				return _fieldLocator;
			}
		}

		#endregion

		#region Protected methods.

		/// <summary>
		/// Cria o field locator.
		/// </summary>
		/// <returns>A referência para o Field Locator.</returns>
		protected virtual FieldLocator CreateFieldLocator()
		{ 
			throw new NotSupportedException();
		}

		#endregion

	}
}
