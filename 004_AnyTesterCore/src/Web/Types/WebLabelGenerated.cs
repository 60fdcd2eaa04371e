/*
 * Makes WebLabel a WebSpan that declares no attributes of its own, so initialization and cloning
 * come entirely from WebSpan.
 */
using System.Drawing.Design;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Designer;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Attributes;
using AnyTester.Core.Web.Types;
#pragma warning disable 0105

namespace AnyTester.Core.Web.Types
{
	#region  Generated Code

        public abstract partial class WebLabelGenerated: WebSpan
        {
		

                protected override void OnStartingInitialization()
                {
                    // Only the base initialization runs; no child nodes are added here.
                    base.OnStartingInitialization();

                }

                public override object Clone()
                {
                    // The cast requires base.Clone to produce a WebLabel; nothing is copied beyond
                    // what the base copy holds.
                    var clone = (WebLabel)base.Clone();
                    return clone;
                }


	}
#endregion


}
