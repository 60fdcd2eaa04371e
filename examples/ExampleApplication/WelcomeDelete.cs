/*
 * The element "Delete" of the page Welcome: a WebButton found by the HTML id "btnDelete".
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Types;

namespace AnyTester.Example
{
    /// <summary>
    /// Welcome page: Delete.
    /// </summary>
    public class WelcomeDelete : WebButton
    {
        /// <summary>
        /// Gets the element name, as the page names it.
        /// </summary>
        public override string ElementName
        {
            get { return "Delete"; }
        }

        /// <summary>
        /// Gets the element label.
        /// </summary>
        public override string ElementLabel
        {
            get { return "Delete"; }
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
                fieldLoc.ID.Value = "btnDelete";
                return fieldLoc;
            };
        }
    }
}
