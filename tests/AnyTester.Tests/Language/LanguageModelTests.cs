/*
 * The language model (001): a model file read through XmlSerializer, validated and saved again.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using AnyTester.Core.Language;
using AnyTester.Core.Language.Validation;
using Xunit;

namespace AnyTester.Tests.Language
{
    [Collection("Language")]
    public class LanguageModelTests
    {
        /// <summary>
        /// Building an XmlSerializer generates serialization code, so one instance is shared by
        /// loading, saving and reading.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(TestActionGroupCollection));

        /// <summary>
        /// Reads Data/LanguageModel.xml; with validate, sets AllGroups on each group and validates it.
        /// </summary>
        public static TestActionGroupCollection Load(bool validate = false)
        {
            // The path is relative to the working directory, so Data/LanguageModel.xml must sit
            // beside the test output.
            using (var stream = File.OpenRead(Path.Combine("Data", "LanguageModel.xml")))
                return Prepare((TestActionGroupCollection)Serializer.Deserialize(stream), validate);
        }

        private static TestActionGroupCollection Prepare(TestActionGroupCollection groups, bool validate)
        {
            foreach (TestActionGroup group in groups.Group)
            {
                // Every group gets the whole collection before it is validated. The validation
                // messages are discarded here.
                group.AllGroups = groups;
                if (validate) group.Validate();
            }
            return groups;
        }

        private static string Save(TestActionGroupCollection groups)
        {
            var writer = new StringWriter();
            Serializer.Serialize(writer, groups);
            return writer.ToString();
        }

        private static TestActionGroupCollection Read(string xml)
        {
            return (TestActionGroupCollection)Serializer.Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// The XML without whitespace between tags and without empty elements that have no
        /// attributes, so that a null list and an empty one compare equal.
        /// </summary>
        private static string Shape(string xml)
        {
            // Whitespace between tags goes first. Then empty elements are removed until nothing
            // changes, because removing a child can empty its parent: "<a>\n <b />\n</a>" becomes
            // "<a><b /></a>", then "<a></a>", then "". Elements with attributes never match.
            string shape = Regex.Replace(xml, @">\s+<", "><"), previous;
            do
            {
                previous = shape;
                shape = Regex.Replace(shape, @"<(\w+) />|<(\w+)></\2>", "");
            } while (shape != previous);
            return shape;
        }

        [Fact]
        public void ValidationReportsTheElementWithoutName()
        {
            // Loaded without validation, so the Validate call below is the first one and its
            // messages form a tree of group, page, then element.
            TestActionGroupCollection groups = Load();
            TestActionGroup group = groups.GetByName("Shop");

            ValidationMessageList messages = group.Validate();

            Assert.True(messages.HasErrors);
            ValidationMessageList page = messages.InnerMessages.Single(m => m.Owner.Name == "Login");
            ValidationMessageList button = page.InnerMessages.Single(m => m.Owner is WebButtonDefinition);
            // The unnamed button on Login carries exactly one message, the one expected here.
            Assert.Equal("Objecto sem nome!", button.Single().Text);
            Assert.DoesNotContain(page.InnerMessages, m => m.Owner is WebTextBoxDefinition && m.Any());
            Assert.False(messages.InnerMessages.Single(m => m.Owner.Name == "Orders").HasErrors);
            // Receipt has no elements and gets exactly one message, about its empty Elements list.
            Assert.Equal("Não existem items na lista: Elements!", messages.InnerMessages.Single(m => m.Owner.Name == "Receipt").Single().Text);
        }

        [Fact]
        public void ValidationLinksOverridesToTheBasePage()
        {
            TestActionGroup group = Load().GetByName("Shop");
            WebPageDefinition express = group.GetScreen("ExpressOrders");

            ValidationMessageList messages = group.Validate().InnerMessages.Single(m => m.Owner == express);

            Assert.False(messages.HasErrors);
            // Validation links each override to the base page's element by reference, not to a
            // copy, and there is one override per base element.
            Assert.Same(group.GetScreen("Orders").Elements.Single(e => e.Name == "Status"), express.ElementsOverrides.Single(e => e.Name == "Status").BaseElement);
            Assert.Equal(group.GetScreen("Orders").Elements.Count, express.ElementsOverrides.Count);
        }

        // A derived page whose model has no overrides section gets a placeholder for each base element.
        [Fact]
        public void ValidationFillsTheOverridesOfAPageWithoutThem()
        {
            TestActionGroup group = Load().GetByName("Shop");
            WebPageDefinition express = group.GetScreen("ExpressOrders");
            // Simulates a model with no overrides section for the derived page.
            express.ElementsOverrides = null;

            Assert.False(group.Validate().InnerMessages.Single(m => m.Owner == express).HasErrors);
            Assert.Equal(group.GetScreen("Orders").Elements.Count, express.ElementsOverrides.Count);
        }

        [Fact]
        public void ModelSavesAndReadsBackBeforeAndAfterValidation()
        {
            TestActionGroupCollection groups = Load();
            int ordersElements = groups.GetByName("Shop").GetScreen("Orders").Elements.Count;

            // Before validation: unnamed rows and cells, an enumeration value without label or
            // description, overridden Name/Initialize attributes written once.
            string before = Save(groups);
            // Saving, reading and saving again must give identical text before validation.
            Assert.Equal(before, Save(Read(before)));

            // After validation: default names and override placeholders are filled in, rows and
            // cells stay in their table; validating the file read back changes nothing more.
            Prepare(groups, true);
            string after = Save(groups);
            Assert.Contains("<Row Name=\"OrderListRowNumber1\"", after);
            TestActionGroupCollection again = Prepare(Read(after), true);
            // After validation, text equality is relaxed to Shape, since an empty list and a null
            // one may serialize differently.
            Assert.Equal(Shape(after), Shape(Save(again)));

            TestActionGroup shop = again.GetByName("Shop");
            Assert.False(shop.Validate().InnerMessages.Single(m => m.Owner.Name == "ExpressOrders").HasErrors);
            Assert.Equal(ordersElements, shop.GetScreen("Orders").Elements.Count);
            // After two validations and a round trip, the variable's attribute keeps its
            // ContextVariableAttributeType, and the first type keeps its values in order.
            Assert.IsType<ContextVariableAttributeType>(shop.Variables.Single().Attributes.Single().Type.Item);
            Assert.Equal(new[] { "Open", "Closed" }, ((EnumerationTypeDefinition)shop.Types[0]).Values.Select(v => v.Name));
        }

        [Fact]
        public void CloneCopiesAnAttributeThroughXml()
        {
            TestActionDefinition checkout = Load().GetByName("Shop").Actions.Single();

            TestActionAttributeDefinition addresses = checkout.Attributes.Single(a => a.Name == "Addresses").Clone();
            TestActionAttributeDefinition customer = checkout.Attributes.Single(a => a.Name == "CustomerId").Clone();

            // The clones keep their type details: the list flag of a type reference and the name
            // of a context variable type.
            Assert.True(((TestTypeReference)addresses.Type.Item).IsList);
            Assert.Equal("Customer", ((ContextVariableAttributeType)customer.Type.Item).Name);
        }
    }
}
