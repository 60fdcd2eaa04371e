using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

using AnyTester.Core;
using AnyTester.Core.Customization;
using AnyTester.Core.Customization.Constraints;
using AnyTester.Core.Design;
using AnyTester.Core.Engine;
using AnyTester.Core.Serialization.Converters;
using AnyTester.Core.Utility;
using AnyTester.Core.Web.Types;
using AnyTester.Core.Web;
using AnyTester.Core.Attributes;
using AnyTester.Core.Web.IEExtension;

namespace AnyTester.Core.Web.Types
{
    /// <summary>
    /// Representação genérica de um campo de opção múltipla.
    /// </summary>
    [DisplayName("WebSelect")]
    public class WebSelect : WebSelectGenerated,
        IWwbElementWithMultipleOptions
    {
    }
}
