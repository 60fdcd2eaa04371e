/*
 * Stand-in for the maker's framework (SITE.Config.Controls, no registry serves it): the house-style
 * ComboBox; the callers use only the members of the Windows Forms control.
 */
using System.Windows.Forms;

namespace SITE.Config.Controls
{
    /// <summary>
    /// A drop-down list in the house style: a plain Windows Forms ComboBox.
    /// </summary>
    public class SITEComboBox : ComboBox
    {
    }
}
