using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

using AnyTester.Core;
using AnyTester.Core.Web.Types;
using AnyTester.Core.Web;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Types
{
    /// <summary>
    /// Representação genérica de um campo de opção múltipla.
    /// </summary>
    public partial class WebSelect : WebSelectGenerated
    {
    }
}
