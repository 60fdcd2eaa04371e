/*
 * The language model (001): test types derived from page elements and mappers, and the C# type names
 * of attributes.
 */
using System.Collections.Generic;
using System.Linq;
using AnyTester.Core.Language;
using Xunit;

namespace AnyTester.Tests.Language
{
    /// <summary>
    /// The class shares the "Language" xunit collection, so its tests run one after another with
    /// the other classes of that collection; this matters because one test here sets the static
    /// PrimitiveTypeReference.UseTestAttributes flag for a while.
    /// </summary>
    [Collection("Language")]
    public class LanguageDerivationTests
    {
        /// <summary>
        /// The elements of a page with the rows and cells of its tables.
        /// </summary>
        public static IEnumerable<WebElementDefinition> AllElements(WebPageDefinition page)
        {
            // Only the page's own elements are walked: each one is yielded, and a table is
            // followed at once by each of its rows, each row by its cells.
            foreach (WebElementDefinition element in page.Elements)
            {
                yield return element;
                var table = element as WebTableDefinition;
                // Elements that are not tables yield only themselves.
                if (table == null) continue;
                foreach (WebTableRowDefinition row in table.Rows)
                {
                    yield return row;
                    foreach (WebTableCellDefinition cell in row.Cells)
                        yield return cell;
                }
            }
        }

        /// <summary>
        /// Each row gives a page, an element name, the expected type name (page name then element
        /// name, e.g. "Orders" + "Status" gives "OrdersStatus") and the base type of its kind. The
        /// element named "" on Login gives just "Login". Row and cell names such as
        /// OrderListRowNumber1CellNumber2 are found only because AllElements walks into tables.
        /// </summary>
        [Theory]
        [InlineData("Login", "UserName", "LoginUserName", "WebTextBox")]
        [InlineData("Login", "RememberMe", "LoginRememberMe", "WebCheckBox")]
        [InlineData("Login", "Help", "LoginHelp", "WebLink")]
        [InlineData("Login", "", "Login", "WebButton")]
        [InlineData("Orders", "Status", "OrdersStatus", "WebSelect")]
        [InlineData("Orders", "Express", "OrdersExpress", "WebRadioButton")]
        [InlineData("Orders", "Total", "OrdersTotal", "WebSpan")]
        [InlineData("Orders", "Customer", "OrdersCustomer", "WebLookup")]
        [InlineData("Orders", "Categories", "OrdersCategories", "WebFlatTree")]
        [InlineData("Orders", "Note", "OrdersNote", "WebTd")]
        [InlineData("Orders", "OrderList", "OrdersOrderList", "WebTable")]
        [InlineData("Orders", "OrderListRowNumber1", "OrdersOrderListRowNumber1", "WebTableRow")]
        [InlineData("Orders", "OrderListRowNumber1CellNumber2", "OrdersOrderListRowNumber1CellNumber2", "WebElement")]
        [InlineData("Orders", "Lines", "OrdersLines", "WebElement")]
        public void ElementTypeIsNamedAfterPageAndElementOnItsKindsBase(string pageName, string elementName, string typeName, string baseType)
        {
            WebPageDefinition page = LanguageModelTests.Load(true).GetByName("Shop").GetScreen(pageName);
            // Single throws when no element or more than one has the name, so names must be unique
            // across elements, rows and cells of the page.
            WebElementDefinition element = AllElements(page).Single(e => e.Name == elementName);

            ComplexTypeDefinition type = element.ElementTypeDefinition;

            Assert.Equal(typeName, type.FullName);
            Assert.Equal(baseType, type.BaseType);
            Assert.Equal(element.Label, type.Label);
            Assert.Same(element, type.ElementDefinition);
            // A non-repeated element gets no repeater type.
            Assert.Null(element.RepeaterTypeDefinition);
        }

        [Fact]
        public void RepeatedElementGetsRepeaterTypeAndListAttribute()
        {
            TestActionGroupCollection groups = LanguageModelTests.Load(true);
            TestActionGroup shop = groups.GetByName("Shop");
            WebPageDefinition page = shop.GetScreen("Orders");
            // LineQuantity is looked up among the page's own elements only, not in table rows or
            // cells.
            WebElementDefinition element = page.Elements.Single(e => e.Name == "LineQuantity");

            ComplexTypeDefinition type = element.ElementTypeDefinition;
            ComplexTypeDefinition repeater = element.RepeaterTypeDefinition;
            TestActionAttributeDefinition pageAttribute = element.CreateSUTElementAttribute(page);
            // The last assertion expects the repeater type to be among the Shop group's types once
            // Process has run.
            element.Process(page, shop, groups);

            Assert.True(type.GenerateCollection);
            // The Repeater attribute points at the repeater type by name: "Orders" +
            // "LineQuantity" + "RepeaterElement".
            Assert.Equal("OrdersLineQuantityRepeaterElement", ((TestTypeReference)type.Attributes.Single(a => a.Name == "Repeater").Type.Item).Name);
            Assert.Equal("WebElementRepeater", repeater.BaseType);
            Assert.Equal("Line", repeater.Attributes.Single().Name);
            Assert.Equal("LineQuantity", pageAttribute.Name);
            // On the page, the repeated element is held as a collection: its attribute type is
            // "OrdersLineQuantityCollectionTestAttribute".
            Assert.Equal("OrdersLineQuantityCollectionTestAttribute", pageAttribute.Type.Item.GetCSharpTestAttributeType(shop, pageAttribute, groups));
            Assert.Contains(repeater, shop.Types);
        }

        [Fact]
        public void MapperTypeHoldsItsValueAttribute()
        {
            TestActionGroupCollection groups = LanguageModelTests.Load();
            TestActionGroup shop = groups.GetByName("Shop");
            WebPageDefinition page = shop.GetScreen("Orders");
            // Single requires the Shop group of this model to have exactly one action.
            TestActionAttributeDefinition quantity = shop.Actions.Single().Attributes.Single(a => a.Name == "Quantity");
            var direct = new TextBoxMapper { Name = "Qty", Value = new ScreenElementValueTypeChoice { Item = quantity } };
            // The direct mapper carries the action's attribute definition itself; the referenced
            // one names an attribute through an AttributeReference, and the test expects it to
            // yield an attribute called "Street".
            var referenced = new TextBoxMapper { Name = "Street", Value = new ScreenElementValueTypeChoice { Item = new AttributeReference { Name = "Address", AttributeName = "Street" } } };

            ComplexTypeDefinition directType = direct.CreateTypeDefinition(page, shop, groups);
            ComplexTypeDefinition referencedType = referenced.CreateTypeDefinition(page, shop, groups);

            // The mapper's type name is the page name followed by the mapper name: "Orders" +
            // "Qty".
            Assert.Equal("OrdersQty", directType.Name);
            Assert.Equal("SUTScreenUserInputElement", directType.BaseType);
            Assert.Same(quantity, directType.Attributes.Single());
            Assert.Equal("Street", referencedType.Attributes.Single().Name);
        }

        [Theory]
        [InlineData("Quantity", "int?", "Int32TestAttribute")]
        [InlineData("Status", "OrderStatusTestEnumeration?", "OrderStatusTestEnumerationTestAttribute")]
        [InlineData("Addresses", "AddressTestTypeCollection", "AddressTestTypeCollectionTestAttribute")]
        [InlineData("Total", "Shop.Attributes.Amount", "AmountTestAttribute")]
        [InlineData("Code", "Guid", "Guid")]
        [InlineData("Price", "MoneyTestType", "MoneyTestTypeTestAttribute")]
        public void AttributeTypesGetTheirCSharpNames(string attributeName, string csharpType, string testAttributeType)
        {
            TestActionGroupCollection groups = LanguageModelTests.Load();
            TestActionGroup shop = groups.GetByName("Shop");
            TestActionDefinition checkout = shop.Actions.Single();
            TestActionAttributeDefinition attribute = checkout.Attributes.Single(a => a.Name == attributeName);
            attribute.Owner = checkout;

            // The plain C# type is taken before the flag is set, e.g. "Quantity" gives "int?" here
            // and "Int32TestAttribute" with the flag; "Code" gives "Guid" both ways.
            string type = attribute.Type.Item.GetCSharpType(shop, attribute, groups);
            PrimitiveTypeReference.UseTestAttributes = true;
            try
            {
                Assert.Equal(testAttributeType, attribute.Type.Item.GetCSharpTestAttributeType(shop, attribute, groups));
            }
            finally
            {
                // The flag is static, so it is reset in finally; a failing assertion would
                // otherwise leave it set for later tests.
                PrimitiveTypeReference.UseTestAttributes = false;
            }
            Assert.Equal(csharpType, type);
        }
    }
}
