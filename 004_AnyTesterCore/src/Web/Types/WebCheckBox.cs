#region File Tooltip

// Type File Created By: 
//       Name: WebCheckBox
//       Namespace: AnyTester.Core.Web.Types
//       Template: CustomType

#endregion

#region File Header


#endregion

using Ixrora.Practices.Common.Light.Collections;
using Ixrora.Practices.Common.Light.Logging;
using AnyTester.Core;
using System.ComponentModel;

namespace AnyTester.Core.Web.Types
{
    public partial class WebCheckBox : WebCheckBoxGenerated
    {
        #region Methods
        #endregion
    }
}
