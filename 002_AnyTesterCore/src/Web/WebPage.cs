/*
 * Builds a web page's address from the configured base URL and the page's registered URL, adding a
 * slash and the mode name when ModeName is not "".
 */
using System;
using System.Windows.Forms;

namespace AnyTester.Core.Web
{
    public abstract class WebPage : SUTScreen
    {
        public Uri GetUri()
        {
            // With base B, url U and mode M the result is BU/M. No separator is inserted between
            // base and url, so the configured base must end in one.
            if (this.ModeName != "")
                return new Uri(
                    String.Format("{0}{1}/{2}",
                    AnyTester.Core.Runner.RunnerConfiguration.Instance.TestsAppBaseUrl,
                    ((WebPageInfo)AnyTesterHelper.Helper.GetScreenInfo(this.ScreenName)).Url,
                    this.ModeName));
            else
                return new Uri(
                    String.Format("{0}{1}",
                    AnyTester.Core.Runner.RunnerConfiguration.Instance.TestsAppBaseUrl,
                    ((WebPageInfo)AnyTesterHelper.Helper.GetScreenInfo(this.ScreenName)).Url));
        }
    }
}
