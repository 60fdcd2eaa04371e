/*
 * Values of the application's drop-down lists that the code written by the language model compares
 * with what Selenium reads: the value of the option that stands for no selection.
 */
namespace AnyTester.Core.Web
{
    /// <summary>
    /// Values of the application's drop-down lists.
    /// </summary>
    public static class DropDownListExt
    {
        /// <summary>
        /// Value of the option that a drop-down list shows while nothing is selected.
        /// </summary>
        public const string NON_SELECTED_VALUE = "-1";
    }
}
