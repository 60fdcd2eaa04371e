/*
 * Describes a dropdown whose attributes switch on IsDropDownVisible. When that flag is unset or
 * true, the element is a select list driven by Option (single selection) or Options (multiple
 * selection). Otherwise it falls back to plain text handled through Text. Initialization applies
 * this switch once and then follows later changes, and validation reapplies the single/multiple
 * split. Writing selects options through the Selenium session, reading back copies the page's
 * current selection into the attributes, and asserting compares that selection with the expected
 * options and adds Portuguese error messages to the root node.
 */
namespace AnyTester.Core.Web.Types
{
	using System;
	using System.Text;
	using System.Linq;
	using System.ComponentModel;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web;
	using AnyTester.Core.Web.Actions;

	[DisplayName("WebSelect")]
	public partial class WebSelect : WebSelectGenerated, ITextWebElement
	{
		/// <summary>
		/// Adapter that lets the parameterless update be attached to
		/// IsDropDownVisible.ValueChanged; the event arguments are not used.
		/// </summary>
		private void OnIsDropDownVisibleValueChanged(TestAttributeValueChangedEventArguments args)
		{
			OnIsDropDownVisibleValueChanged();
		}
		private void OnIsDropDownVisibleValueChanged()
		{
			// An unset IsDropDownVisible counts as dropdown mode here, but the assert, read-back
			// and set methods below act as a dropdown only when it is explicitly true.
			if (!IsDropDownVisible.HasValue
				|| !IsDropDownVisible.Value.HasValue
				|| IsDropDownVisible.Value.Value)
			{
				// In dropdown mode Text is hidden and optional, and a value it already holds is
				// switched off with mode None rather than erased.
				Text.IsVisible = false;
				Text.IsRequired = false;
				if (Text.HasValue)
				{
					Text.Mode = TestAttributeValueMode.None;
				}

				IsMultipleSelection.IsVisible = true;
				// Option and Options visibility is settled only once IsMultipleSelection has a
				// concrete value; until then both keep their previous visibility.
				if (IsMultipleSelection.HasValue && IsMultipleSelection.Value.HasValue)
				{
					Option.IsVisible = !(IsMultipleSelection.Value.Value);
					Options.IsVisible = IsMultipleSelection.Value.Value;
					// Requiredness changes only when the owner is a set-value action, where
					// exactly one of Option or Options becomes mandatory; under other owners it is
					// left as it was.
					if (Owner is SetWebElementValueTestAction)
					{
						Options.IsRequired = IsMultipleSelection.Value.Value;
						Option.IsRequired = !(IsMultipleSelection.Value.Value);
					}
				}
			}
			else
			{
				// Text mode makes Text mandatory, hides the three selection attributes, and
				// switches off any values they hold.
				Text.IsVisible = true;
				Text.IsRequired = true;

				IsMultipleSelection.IsVisible = false;
				if (IsMultipleSelection.HasValue)
				{
					IsMultipleSelection.Mode = TestAttributeValueMode.None;
				}
				Options.IsVisible = false;
				if (Options.HasValue)
				{
					Options.Mode = TestAttributeValueMode.None;
				}
				Option.IsVisible = false;
				if (Option.HasValue)
				{
					Option.Mode = TestAttributeValueMode.None;
				}
			}
		}
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();

			// Applying the current state before subscribing keeps visibility correct even if the
			// flag never changes afterwards.
			OnIsDropDownVisibleValueChanged();
			IsDropDownVisible.ValueChanged += OnIsDropDownVisibleValueChanged;
		}
		protected override void OnValidate()
		{
			base.OnValidate();

			// Reapplies only the single/multiple split, and only when IsDropDownVisible is
			// explicitly true and IsMultipleSelection has a concrete value; Text is not touched here.
			if (IsDropDownVisible.HasValue
				&& IsDropDownVisible.Value.HasValue
				&& IsDropDownVisible.Value.Value
				&& IsMultipleSelection.HasValue
				&& IsMultipleSelection.Value.HasValue)
			{
				Option.IsVisible = !(IsMultipleSelection.Value.Value);
				Options.IsVisible = IsMultipleSelection.Value.Value;
				if (Owner is SetWebElementValueTestAction)
				{
					Options.IsRequired = IsMultipleSelection.Value.Value;
					Option.IsRequired = !(IsMultipleSelection.Value.Value);
				}
			}
		}
		protected override void AssertInternal()
		{
			base.AssertInternal();

			if (IsDropDownVisible.HasValue
				&& IsDropDownVisible.Value.HasValue
				&& IsDropDownVisible.Value.Value)
			{
				var webTest = Root as SeleniumApi.IWebTest;
				if (!(IsMultipleSelection.Value.Value))
				{
					#region Single Selection
					// The expected option's SelectMode chooses the Selenium getter. An Index-mode
					// option is compared with the selected index, a Value-mode option with the
					// selected value, and a Label-mode option with the selected label.
					if (Option.HasValue)
					{
						string currentOptionValue = null;
						string currentOptionValueDescription = null;
						switch(Option.Value.SelectMode.Value.Value)
						{
							case SeleniumApi.FieldSetters.OptionLocatorMode.ByIndex:
								currentOptionValueDescription = "O índice seleccionado";
								currentOptionValue = WebTestDefinition.Selenium.GetSelectedIndex(ElementLocator.Value.FieldLocator.ToString());
								break;
							case SeleniumApi.FieldSetters.OptionLocatorMode.ByValue:
								currentOptionValueDescription = "O valor seleccionado";
								currentOptionValue = WebTestDefinition.Selenium.GetSelectedValue(ElementLocator.Value.FieldLocator.ToString());
								break;
							case SeleniumApi.FieldSetters.OptionLocatorMode.ByLabel:
								currentOptionValueDescription = "A opção seleccionada";
								currentOptionValue = WebTestDefinition.Selenium.GetSelectedLabel(ElementLocator.Value.FieldLocator.ToString());
								break;
						}

						// The comparison uses Equals, which is case-sensitive. It also fails when
						// no value is expected but the page reports one. For example, expecting
						// "2" in Index mode while index "3" is selected adds one error naming
						// both.
						if ((Option.Value.OptionValue.HasValue && !Option.Value.OptionValue.Value.Equals(currentOptionValue))
							|| (!Option.Value.OptionValue.HasValue && currentOptionValue != null))
						{
							Root.AddExecutionMessage(new TestExecutionMessage()
							{
								Message = string.Format("{0} da DropDown \"{1}\" deveria ser \"{2}\" mas é \"{3}\"!",
									currentOptionValueDescription, LogLabel, Option.Value.OptionValue.Value, currentOptionValue),
								Type = TestExecutionMessageType.Error
							});
						}
					}
					#endregion
				}
				else
				{
					#region Multiple Selection
					if (Options.HasValue)
					{
						// Each selected-list getter runs lazily, at most once per assert, and its
						// result is reused for every expected option of the same mode.
						string[] selectedIndexs = null;
						string[] selectedValues = null;
						string[] selectedLabels = null;

						var sbBuffer = new StringBuilder();

						foreach (WebSelectOption opt in Options.Value)
						{
							switch (opt.SelectMode.Value.Value)
							{
								case SeleniumApi.FieldSetters.OptionLocatorMode.ByIndex:
									if (selectedIndexs == null)
										selectedIndexs = WebTestDefinition.Selenium.GetSelectedIndexes(ElementLocator.Value.FieldLocator.ToString());
									// Here matching ignores case under the current culture, unlike
									// the single check. Only expected options missing from the
									// page are reported; extra selections on the page are not.
									if (selectedIndexs.Count(inItem => opt.OptionValue.Value.Equals(inItem, StringComparison.CurrentCultureIgnoreCase)) == 0)
									{
										sbBuffer.AppendLine(string.Format("Índice \"{0}\" deveria estar seleccionado.", opt.OptionValue.Value));
									}
									break;
								case SeleniumApi.FieldSetters.OptionLocatorMode.ByValue:
									if (selectedValues == null)
										selectedValues = WebTestDefinition.Selenium.GetSelectedValues(ElementLocator.Value.FieldLocator.ToString());
									if (selectedValues.Count(inItem => opt.OptionValue.Value.Equals(inItem, StringComparison.CurrentCultureIgnoreCase)) == 0)
									{
										sbBuffer.AppendLine(string.Format("Valor \"{0}\" deveria estar seleccionado.", opt.OptionValue.Value));
									}
									break;
								case SeleniumApi.FieldSetters.OptionLocatorMode.ByLabel:
									if (selectedLabels == null)
										selectedLabels = WebTestDefinition.Selenium.GetSelectedLabels(ElementLocator.Value.FieldLocator.ToString());
									if (selectedLabels.Count(inItem => opt.OptionValue.Value.Equals(inItem, StringComparison.CurrentCultureIgnoreCase)) == 0)
									{
										sbBuffer.AppendLine(string.Format("Opção \"{0}\" deveria estar seleccionada.", opt.OptionValue.Value));
									}
									break;
							}
						}

						// Missing options are gathered one per line into a single message, and an
						// error is added only when at least one was missing.
						var msg = sbBuffer.ToString();
						if (!string.IsNullOrEmpty(msg))
							Root.AddExecutionMessage(new TestExecutionMessage()
							{
								Message = msg,
								Type = TestExecutionMessageType.Error
							});
					}
					#endregion
				}
			}
			else
			{
				// When IsDropDownVisible is not explicitly true, the element is checked as text.
				this.AssertText();
			}
		}
		protected override void RetrieveSUTPropertiesInternal()
		{
			base.RetrieveSUTPropertiesInternal();
			if (IsDropDownVisible.HasValue
				&& IsDropDownVisible.Value.HasValue
				&& IsDropDownVisible.Value.Value)
			{
				if (!(IsMultipleSelection.Value.Value))
				{
					// Single selection always stores the selected value attribute. SelectMode is
					// switched off and the overriding nodes are cleared, so the captured option
					// holds only OptionValue.
					if (!Option.HasValue) Option.Mode = TestAttributeValueMode.Value;
					Option.Value.OverridingNode = null;
						if (Option.Value.SelectMode.HasValue) Option.Value.SelectMode.Mode = TestAttributeValueMode.None;
						Option.Value.SelectMode.OverridingNode = null;

						var webTest = (SeleniumApi.IWebTest)Root;

							if (Option.Value.OptionValue.Mode != TestAttributeValueMode.Value) Option.Value.OptionValue.Mode = TestAttributeValueMode.Value;

							#region Select only one option

							Option.Value.OptionValue.Value = WebTestDefinition.Selenium.GetSelectedValue(ElementLocator.Value.FieldLocator.ToString());

							#endregion
						Option.Value.SelectMode.OverridingNode = null;
				}
				else
				{
					#region GetAll Selected Values
					// For multiple selection, Options is switched off when nothing is selected;
					// otherwise its list is cleared and rebuilt with one new option per selected
					// value.
					bool foundSelectedValues = WebTestDefinition.Selenium.IsSomethingSelected(ElementLocator.Value.FieldLocator.ToString());

					if (foundSelectedValues)
					{
						Options.Mode = TestAttributeValueMode.Value;
						Options.Value.Clear();
						var selectedValues = WebTestDefinition.Selenium.GetSelectedValues(ElementLocator.Value.FieldLocator.ToString());
						foreach(var selectedValue in selectedValues)
						{
							var opt = new WebSelectOption();
							Options.Value.Add(opt);
							// The option is added before NormalizeTree runs and before OptionValue
							// is written; this is the same add-then-normalize order used for table
							// rows and cells.
							opt.NormalizeTree();
							opt.OptionValue.Mode = TestAttributeValueMode.Value;
							opt.OptionValue.Value = selectedValue;
						}
					}
					else Options.Mode = TestAttributeValueMode.None;
					Options.OverridingNode = null;
					#endregion
				}
			}
		}
		protected override void SetValueInternal()
		{
			if (IsDropDownVisible.HasValue
				&& IsDropDownVisible.Value.HasValue
				&& IsDropDownVisible.Value.Value)
			{
				if (!(IsMultipleSelection.Value.Value))
				{
					#region Select only one option
					// The locator combines the option's mode and value, and its string form goes
					// to Select along with the post-back mode.
					var o = new SeleniumApi.FieldSetters.OptionLocator();
					o.Mode = Option.Value.SelectMode.Value.Value;
					o.Value = Option.Value.OptionValue.Value;
					this.WebTestDefinition.Selenium.Select(
						ElementLocator.Value.FieldLocator,
						o.ToString(),
						OnClickPostBackMode);
					#endregion
				}
				else
				{
					#region Select multiple options
					// Clearing all selections first means options selected earlier on the page do
					// not remain. An empty Options list therefore leaves nothing selected.
					WebTestDefinition.Selenium.RemoveAllSelections(ElementLocator.Value.FieldLocator.ToString());
					foreach (var opt in Options.Value)
					{
						var o = new SeleniumApi.FieldSetters.OptionLocator();
						o.Mode = opt.SelectMode.Value.Value;
						o.Value = opt.OptionValue.Value;
						this.WebTestDefinition.Selenium.AddSelection(
							ElementLocator.Value.FieldLocator.ToString(),
							o.ToString(),
							OnClickPostBackMode);
					}
					#endregion
				}
			}
		}
	}
}
