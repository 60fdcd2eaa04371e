/*
 * User control with no behaviour of its own; its layout comes entirely from InitializeComponent.
 */
using System.Windows.Forms;

namespace AnyTester.Core
{
    public partial class ActivityDescription : UserControl
    {
        public ActivityDescription()
        {
            InitializeComponent();
        }
    }
}
