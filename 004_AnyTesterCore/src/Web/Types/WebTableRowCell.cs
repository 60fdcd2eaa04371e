/*
 * Completes the abstract cell type by adding the cell text to the base assertion and to property
 * retrieval.
 */
namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.WebTableRowCell, AnyTester.Core.Web in the
    ///             schema.
    /// </summary>
    [System.ComponentModel.DisplayNameAttribute("WebTableRowCell")]
    public abstract class WebTableRowCell : WebTableRowCellGenerated, ITextWebElement, IWebElement, AnyTester.Core.ITestNode, System.ICloneable, System.Xml.Serialization.IXmlSerializable {
        
        /// <summary>
        /// The base checks run before the text is checked.
        /// </summary>
        protected override void AssertInternal() {
            base.AssertInternal();
            this.AssertText();
        }
        
        /// <summary>
        /// The base properties are read first, then the cell's text.
        /// </summary>
        protected override void RetrieveSUTPropertiesInternal() {
            base.RetrieveSUTPropertiesInternal();
            this.RetrieveText();
        }
    }
}
