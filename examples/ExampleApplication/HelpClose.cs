/*
 * The element "Close" of the page Help: a WebButton found by the HTML id "btnClose".
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Types;

namespace AnyTester.Example
{
    /// <summary>
    /// Help page: Close.
    /// </summary>
    public class HelpClose : WebButton
    {
        /// <summary>
        /// Gets the element name, as the page names it.
        /// </summary>
        public override string ElementName
        {
            get { return "Close"; }
        }

        /// <summary>
        /// Gets the element label.
        /// </summary>
        public override string ElementLabel
        {
            get { return "Close"; }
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
                fieldLoc.ID.Value = "btnClose";
                return fieldLoc;
            };
        }
    }
}
