/*
 * The element "Name" of the page Register: a WebTextBox found by the HTML id "txtName".
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Types;

namespace AnyTester.Example
{
    /// <summary>
    /// Register page: Name.
    /// </summary>
    public class RegisterName : WebTextBox
    {
        /// <summary>
        /// Gets the element name, as the page names it.
        /// </summary>
        public override string ElementName
        {
            get { return "Name"; }
        }

        /// <summary>
        /// Gets the element label.
        /// </summary>
        public override string ElementLabel
        {
            get { return "Name"; }
        }

        /// <summary>
        /// Locates the element by its id.
        /// </summary>
        public override void InitializeElementLocatorAttribute(WebElementLocatorTestAttribute att)
        {
            base.InitializeElementLocatorAttribute(att);
            att.DefaultValueMethod = delegate()
            {
                IDWebElementLocator fieldLoc = new IDWebElementLocator();
                fieldLoc.ParentNode = att;
                fieldLoc.NormalizeTree();
                fieldLoc.ID.Mode = TestAttributeValueMode.Value;
                fieldLoc.ID.Value = "txtName";
                return fieldLoc;
            };
        }
    }
}
