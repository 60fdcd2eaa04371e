/*
 * The element "User name" of the page Login: a WebTextBox found by the HTML id "txtUser".
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Types;

namespace AnyTester.Example
{
    /// <summary>
    /// Login page: User name.
    /// </summary>
    public class LoginUserName : WebTextBox
    {
        /// <summary>
        /// Gets the element name, as the page names it.
        /// </summary>
        public override string ElementName
        {
            get { return "UserName"; }
        }

        /// <summary>
        /// Gets the element label.
        /// </summary>
        public override string ElementLabel
        {
            get { return "User name"; }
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
                fieldLoc.ID.Value = "txtUser";
                return fieldLoc;
            };
        }
    }
}
