/*
 * The element "Title" of the page Account: a WebSpan found by the HTML id "lblTitle".
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Types;

namespace AnyTester.Example
{
    /// <summary>
    /// Account page: Title.
    /// </summary>
    public class AccountTitle : WebSpan
    {
        /// <summary>
        /// Gets the element name, as the page names it.
        /// </summary>
        public override string ElementName
        {
            get { return "Title"; }
        }

        /// <summary>
        /// Gets the element label.
        /// </summary>
        public override string ElementLabel
        {
            get { return "Title"; }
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
                fieldLoc.ID.Value = "lblTitle";
                return fieldLoc;
            };
        }
    }
}
