/*
 * The element "Sign in" of the page Login: a WebButton found by the HTML id "btnSignIn".
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Types;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.Example
{
    /// <summary>
    /// Login page: Sign in.
    /// </summary>
    public class LoginSignIn : WebButton
    {
        /// <summary>
        /// Initializes the element; a click on it loads another page, which is waited for.
        /// </summary>
        public LoginSignIn()
        {
            OnClickPostBackMode = AutoPostBackMode.Normal;
        }

        /// <summary>
        /// Gets the element name, as the page names it.
        /// </summary>
        public override string ElementName
        {
            get { return "SignIn"; }
        }

        /// <summary>
        /// Gets the element label.
        /// </summary>
        public override string ElementLabel
        {
            get { return "Sign in"; }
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
                fieldLoc.ID.Value = "btnSignIn";
                return fieldLoc;
            };
        }
    }
}
