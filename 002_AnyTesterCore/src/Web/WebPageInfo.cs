using System;

namespace AnyTester.Core.Web
{
    /// <summary>
    /// Represents the informations about a web page of web site under test.
    /// </summary>
    public class WebPageInfo : SUTScreenInfo
    {
        /// <summary>
        /// Gets or sets a value that represents the url of this web page
        /// </summary>
        public String Url { get; set; }
    }
}
