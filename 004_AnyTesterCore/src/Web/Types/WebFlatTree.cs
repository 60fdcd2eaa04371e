/*
 * Asserts each configured row of a flat tree control and builds locators for each row's cells as
 * XPath expressions, keyed by the tree's own locator value and a render index. After
 * initialization, the CheckBox, Span and TdExpand elements of every row get a default-locator
 * factory that reads CurrentFlatTreeIndex when it runs. AssertInternal sets that index for each
 * row before asserting the row's elements. This shared index is what ties a row's elements to that
 * row's cells.
 */
using System;
using System.ComponentModel;

using AnyTester.Core.Attributes;
using AnyTester.Core.Web;

using AnyTester.SeleniumApi;
using AnyTester.SeleniumApi.FieldSetters;



namespace AnyTester.Core.Web.Types
{
	[DisplayName("WebFlatTree")]
	public class WebFlatTree : WebFlatTreeGenerated
	{
		#region Protected methods.

		protected override void AssertInternal()
		{
			base.AssertInternal();

			// Rows without an Index are skipped, and a null line collection means no rows are
			// checked.
			for (int i = 0; WebFlatTreeLines.Value != null && i < WebFlatTreeLines.Value.Count; i++)
			{
				if (WebFlatTreeLines.Value[i].Index.HasValue)
				{
					// The index is set before the row's elements are asserted, because their
					// default-locator factories read it when they run. After the loop it keeps the
					// last handled row's index.
					CurrentFlatTreeIndex.Mode = TestAttributeValueMode.Value;
					CurrentFlatTreeIndex.Value = WebFlatTreeLines.Value[i].Index.Value;

					if (WebFlatTreeLines.Value[i].CheckBox.Value != null)
					{
						WebFlatTreeLines.Value[i].CheckBox.Value.Assert();
					}

					if (WebFlatTreeLines.Value[i].Span.Value != null)
					{
						WebFlatTreeLines.Value[i].Span.Value.Assert();
					}

					if (WebFlatTreeLines.Value[i].TdExpand.Value != null)
					{
						WebFlatTreeLines.Value[i].TdExpand.Value.Assert();
					}
				}

			}

		}

		protected override void RetrieveSUTPropertiesInternal()
		{
			base.RetrieveSUTPropertiesInternal();
		}

		protected override void OnEndedInitialization()
		{
			base.OnEndedInitialization();
			for (int i = 0; WebFlatTreeLines.Value != null && i < WebFlatTreeLines.Value.Count; i++)
			{
				if (WebFlatTreeLines.Value[i].CheckBox.Value != null)
				{					
					// The postback mode for clicks on row parts is set to None.
					WebFlatTreeLines.Value[i].CheckBox.Value.OnClickPostBackMode = AutoPostBackMode.None;
					if (WebFlatTreeLines.Value[i].CheckBox.Value.ElementLocator != null)
					{
						WebElementLocatorTestAttribute att = WebFlatTreeLines.Value[i].CheckBox.Value.ElementLocator;
						// The factory builds a new IDWebElementLocator on each call and attaches
						// it under this attribute. It then gives the locator's ID an XPath
						// expression instead of a plain id.
						att.DefaultValueMethod =
							() =>
							{
								IDWebElementLocator idElementLocator = new IDWebElementLocator();
								idElementLocator.ParentNode = att;
								idElementLocator.NormalizeTree();
								idElementLocator.ID.Mode = TestAttributeValueMode.Value;
								// Example: with tree locator value "tv1" and index "3", this
								// selects the input under the td with class FltCheckTd, in the tr
								// with renderindex 3 whose id contains tv1, inside div tv1.
								// Without an index, the ID is left empty.
								if (CurrentFlatTreeIndex.HasValue)
									idElementLocator.ID.Value = String.Format("//div[@id='{0}']/table/tbody/tr[contains(@id,'{0}') and @renderindex='{1}']/td[contains(@id,'{0}') and @class='FltCheckTd']/input", ElementLocator.Value.FieldLocator.Value, CurrentFlatTreeIndex.Value);
								else
									idElementLocator.ID.Value = "";
								return idElementLocator;
							};
					}
				}
				if (WebFlatTreeLines.Value[i].Span.Value != null)
				{					
					WebFlatTreeLines.Value[i].Span.Value.OnClickPostBackMode = AutoPostBackMode.None;
					if (WebFlatTreeLines.Value[i].Span.Value.ElementLocator != null)
					{
						WebElementLocatorTestAttribute att = WebFlatTreeLines.Value[i].Span.Value.ElementLocator;
						att.DefaultValueMethod =
							() =>
							{
								IDWebElementLocator idElementLocator = new IDWebElementLocator();
								idElementLocator.ParentNode = att;
								idElementLocator.NormalizeTree();
								idElementLocator.ID.Mode = TestAttributeValueMode.Value;
								// This matches the row's td whose class is FltRootIdTd or FltIdTd.
								if (CurrentFlatTreeIndex.HasValue)
									idElementLocator.ID.Value = String.Format("//div[@id='{0}']/table/tbody/tr[contains(@id,'{0}') and @renderindex='{1}']/td[contains(@id,'{0}') and (@class='FltRootIdTd' or @class='FltIdTd')]", ElementLocator.Value.FieldLocator.Value, CurrentFlatTreeIndex.Value);
								else
									idElementLocator.ID.Value = "";
								return idElementLocator;
							};
					}
				}
				if (WebFlatTreeLines.Value[i].TdExpand.Value != null)
				{					
					WebFlatTreeLines.Value[i].TdExpand.Value.OnClickPostBackMode = AutoPostBackMode.None;
					if (WebFlatTreeLines.Value[i].TdExpand.Value.ElementLocator != null)
					{
						WebElementLocatorTestAttribute att = WebFlatTreeLines.Value[i].TdExpand.Value.ElementLocator;
						att.DefaultValueMethod =
							() =>
							{
								IDWebElementLocator idElementLocator = new IDWebElementLocator();
								idElementLocator.ParentNode = att;
								idElementLocator.NormalizeTree();
								idElementLocator.ID.Mode = TestAttributeValueMode.Value;
								// This matches the row's td carrying one of the classes FltExpTd,
								// FltColTd or FltLeafTd.
								if (CurrentFlatTreeIndex.HasValue)
									idElementLocator.ID.Value = String.Format("//div[@id='{0}']/table/tbody/tr[contains(@id,'{0}') and @renderindex='{1}']/td[contains(@id,'{0}') and (@class='FltExpTd' or @class='FltColTd' or @class='FltLeafTd')]", ElementLocator.Value.FieldLocator.Value, CurrentFlatTreeIndex.Value);
								else
									idElementLocator.ID.Value = "";
								return idElementLocator;
							};
					}
				}
			}
		}

		#endregion

	}
}
