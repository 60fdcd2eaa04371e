/*
 * The language model (001): the C# fragments written for locators, steps, elements, mappers and
 * transformations. Only the text is checked here.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using AnyTester.Core.Language;
using Xunit;

namespace AnyTester.Tests.Language
{
    /// <summary>
    /// xUnit never runs tests of the same collection in parallel, so these tests do not run at the
    /// same time as the others in "Language".
    /// </summary>
    [Collection("Language")]
    public class LanguageWriterTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a freshly loaded model
        /// and can change it freely.
        /// </summary>
        private readonly TestActionGroupCollection groups = LanguageModelTests.Load(true);
        /// <summary>
        /// The group is looked up by name on every access.
        /// </summary>
        private TestActionGroup Shop { get { return groups.GetByName("Shop"); } }

        /// <summary>
        /// Disposing the writer flushes it before ToArray, which still works on the closed
        /// MemoryStream. StreamWriter(Stream) writes UTF-8 without a byte order mark, so the text
        /// comes back with no BOM.
        /// </summary>
        internal static string Write(Action<StreamWriter> write)
        {
            var stream = new MemoryStream();
            using (var writer = new StreamWriter(stream))
                write(writer);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Searches every element of the named screen; Single requires the name to be unique there.
        /// </summary>
        private WebElementDefinition Element(string page, string name)
        {
            return LanguageDerivationTests.AllElements(Shop.GetScreen(page)).Single(e => e.Name == name);
        }

        /// <summary>
        /// Shop is expected to hold exactly one action; the attribute's Owner is set to that action
        /// before the attribute is handed to a mapper.
        /// </summary>
        private TestActionAttributeDefinition Attribute(string name)
        {
            TestActionDefinition checkout = Shop.Actions.Single();
            TestActionAttributeDefinition attribute = checkout.Attributes.Single(a => a.Name == name);
            attribute.Owner = checkout;
            return attribute;
        }

        [Fact]
        public void LocatorsWriteTheirFactoryAndStandForTheirId()
        {
            WebElementLocatorBase id = Element("Login", "UserName").Locator.Item;
            WebElementLocatorBase testId = Element("Login", "RememberMe").Locator.Item;
            WebElementLocatorBase repeated = Element("Orders", "LineQuantity").Locator.Item;
            WebElementLocatorBase row = Element("Orders", "OrderListRowNumber1").Locator.Item;

            // ToString of an ID or test-id locator gives the identifier it searches for.
            Assert.Equal("txtUser", id.ToString());
            Assert.Equal("chkRemember", testId.ToString());
            Assert.Contains("IDWebElementLocator fieldLoc = new IDWebElementLocator();", Write(id.AddInitializationCommands));
            Assert.Contains("fieldLoc.ID.Value = \"txtUser\";", Write(id.AddInitializationCommands));
            Assert.Contains("fieldLoc.TestID.Value = \"chkRemember\";", Write(testId.AddInitializationCommands));
            // A locator inside a repeated line writes a String.Format whose two arguments come
            // from Repeater's line value, the second one less 1.
            Assert.Contains("fieldLoc.ID.Value = String.Format(\"txtQty_{0}_{1}\", (Repeater.HasValue) ? Repeater.Value.Line.Value : null, Repeater.Value.Line.Value - 1);", Write(repeated.AddInitializationCommands));
            // A table row locator writes a TableWebElementLocator instead of an ID locator.
            Assert.Contains("TableWebElementLocator fieldLoc = new TableWebElementLocator();", Write(row.AddInitializationCommands));
        }

        [Fact]
        public void StepsWriteClickerAndNavigation()
        {
            // The Login screen has one action; its first step is the clicker and its second the
            // navigation.
            TestActionDefinition signIn = Shop.GetScreen("Login").Actions.Single();
            ActionStep clicker = signIn.Steps[0];
            ActionStep navigate = signIn.Steps[1];

            // The clicker's code comes from AddExecutionCommands, while the navigation is written
            // by AddOnAfterTestCommandsExecution.
            string click = Write(sw => clicker.AddExecutionCommands(sw, signIn, groups, Shop));
            string open = Write(sw => navigate.AddOnAfterTestCommandsExecution(sw, signIn, groups, Shop));

            Assert.Contains("ElementClicker element = new ElementClicker {FieldLocator = new FieldLocator {Mode = FieldLocatorMode.ID, Value = \"btLogin\"}, PostBackMode = AutoPostBackMode.Ajax};", click);
            Assert.Contains("openUrl.Url = \"orders.html\";", open);
            // After opening the URL, the navigation enters the Orders page.
            Assert.Contains("Root.EnterScreen(new OrdersWebPage(), null);", open);
        }

        [Fact]
        public void ElementsWriteTheirDefaultValues()
        {
            Assert.Contains("IsMultipleSelection.DefaultValueMethod = delegate() {return true; };", Write(Element("Orders", "Status").AddInitializationCommands));
            Assert.Contains("Text.DefaultValueMethod = delegate() {return \"0.00\"; };", Write(Element("Orders", "Total").AddInitializationCommands));
            // An element with no default values writes nothing at all.
            Assert.Equal("", Write(Element("Login", "UserName").AddInitializationCommands));

            // A quote and a backslash in the text are escaped in the literal.
            var total = (WebSpanDefinition)Element("Orders", "Total");
            // The text here is: say "hi" \ bye. In the written literal each quote becomes \" and
            // the backslash becomes \\.
            total.Text = "say \"hi\" \\ bye";
            Assert.Contains("{return \"say \\\"hi\\\" \\\\ bye\"; };", Write(total.AddInitializationCommands));
        }

        [Fact]
        public void TextBoxMapperWritesAssertsSetterAndConversion()
        {
            // Quantity is mapped onto the UserName text box. The int? value and Convert.ToInt32 in
            // the read code follow from Quantity's type.
            var mapper = new TextBoxMapper { FieldLocator = Element("Login", "UserName").Locator, SUTAttribute = Attribute("Quantity") };
            WebPageDefinition page = Shop.GetScreen("Login");

            string enabled = Write(sw => mapper.GenerateIsEnabled(sw, page));
            string set = Write(sw => mapper.GenerateSetValueOnSUT(sw, page, Shop, groups));
            string get = Write(sw => mapper.GenerateRetrieveValueFromSUT(groups, Shop, sw, page));

            Assert.Contains("if (!webTest.Selenium.IsEnabled(new FieldLocator {Mode = FieldLocatorMode.ID, Value = \"txtUser\"}.ToString()))", enabled);
            Assert.Contains("txt.FieldLocator = new FieldLocator {Mode = FieldLocatorMode.ID, Value = \"txtUser\"};", set);
            Assert.Contains("txt.Value = Convert.ToString(att.Value);", set);
            Assert.Contains("int? value = null;", get);
            Assert.Contains("string seleniumValue = webTest.Selenium.GetValue(new FieldLocator {Mode = FieldLocatorMode.ID, Value = \"txtUser\"}.ToString());", get);
            Assert.Contains("value = Convert.ToInt32(seleniumValue);", get);
        }

        [Fact]
        public void DropDownListMapperReadsTheSelectionOnce()
        {
            // The first read uses ByLabel and no transformations, which gives GetSelectedLabel.
            // The mapper is then changed to ByValue with integer/enumeration transformations,
            // which gives GetValue and an enumeration cast.
            var mapper = new DropDownListMapper { FieldLocator = Element("Orders", "Status").Locator, SUTAttribute = Attribute("Status"), SelectMode = DropDownListMapperSelectMode.ByLabel };
            WebPageDefinition page = Shop.GetScreen("Orders");

            string plain = Write(sw => mapper.GenerateRetrieveValueFromSUT(groups, Shop, sw, page));
            mapper.ScreenToObjectTransformations = new ScreenToObjectSingleChoice { Item = new IntegerToEnumerationTransformation() };
            mapper.ObjectToScreenTransformations = new ObjectToScreenSingleChoice { Item = new EnumerationToIntegerTransformation() };
            mapper.SelectMode = DropDownListMapperSelectMode.ByValue;
            string transformed = Write(sw => mapper.GenerateRetrieveValueFromSUT(groups, Shop, sw, page));
            string set = Write(sw => mapper.GenerateSetValueOnSUT(sw, page, Shop, groups));

            // Each read declares seleniumValue exactly once, with or without a transformation.
            Assert.Single(Regex.Matches(plain, "string seleniumValue"));
            Assert.Contains("string seleniumValue = webTest.Selenium.GetSelectedLabel(new FieldLocator {Mode = FieldLocatorMode.ID, Value = \"ddlStatus\"}.ToString());", plain);
            Assert.Single(Regex.Matches(transformed, "string seleniumValue"));
            Assert.Contains("webTest.Selenium.GetValue(new FieldLocator {Mode = FieldLocatorMode.ID, Value = \"ddlStatus\"}", transformed);
            Assert.Contains("value = (OrderStatusTestEnumeration?)Convert.ToInt32(seleniumValue);", transformed);
            // The setter turns the enumeration value into its integer text before it selects by
            // value.
            Assert.Contains("screenValue = Convert.ToInt32(att.Value).ToString();", set);
            Assert.Contains("ddl.FieldLocator = new FieldLocator {Mode = FieldLocatorMode.ID, Value = \"ddlStatus\"};", set);
            Assert.Contains("ddl.OptionLocator.Mode = OptionLocatorMode.ByValue;", set);
        }

        [Fact]
        public void CheckBoxMapperWritesCheckedState()
        {
            // A Boolean attribute is built here, since the checkbox reads a bool? value.
            var remember = new TestActionAttributeDefinition { Name = "Remember", Owner = Shop.Actions.Single() };
            remember.Type = new TestAttributeDefinitionTypeChoice { Item = new PrimitiveTypeReference { Type = PrimitiveType.Boolean } };
            var mapper = new CheckBoxMapper { FieldLocator = Element("Login", "RememberMe").Locator, SUTAttribute = remember };
            WebPageDefinition page = Shop.GetScreen("Login");

            string get = Write(sw => mapper.GenerateRetrieveValueFromSUT(groups, Shop, sw, page));

            // The checkbox code builds its locator with the FieldLocator(string) constructor, not
            // the Mode/Value initializer the other mappers write.
            Assert.Contains("CheckBoxFieldSetter txt = new CheckBoxFieldSetter {FieldLocator = new FieldLocator(\"chkRemember\"), Checked = att.Value.Value };", Write(sw => mapper.GenerateSetValueOnSUT(sw, page, Shop, groups)));
            Assert.Contains("bool? value = null;", get);
            Assert.Contains("value = webTest.Selenium.IsChecked(new FieldLocator(\"chkRemember\").ToString());", get);
        }

        [Fact]
        public void LabelTransformationsUseTheEnumerationType()
        {
            // The mapper needs only SUTAttribute, from which the enumeration type name in the
            // written code is taken.
            var mapper = new DropDownListMapper { SUTAttribute = Attribute("Status") };

            // The first two arguments are the target variable and the source expression, written
            // into the code as they are given.
            string toEnum = Write(sw => new LabelToEnumerationTransformation().GenerateTransformMethod("value", "seleniumValue", sw, mapper, Shop, groups));
            string toLabel = Write(sw => new EnumerationToLabelTransformation().GenerateTransformMethod("screenValue", "att.Value", sw, mapper, Shop, groups));

            Assert.Contains("value = (OrderStatusTestEnumeration?)TypeLabelAttribute.GetValue(typeof(OrderStatusTestEnumeration), seleniumValue);", toEnum);
            Assert.Contains("screenValue = TypeLabelAttribute.GetTypeLabel(att.Value);", toLabel);
        }
    }
}
