/*
 * Stand-in for the maker's framework (SITE.Config.Controls, no registry serves it): the house-style
 * Button; the callers use only the members of the Windows Forms control.
 */
using System.Windows.Forms;

namespace SITE.Config.Controls
{
    /// <summary>
    /// A button in the house style: a plain Windows Forms Button.
    /// </summary>
    public class SITEButton : Button
    {
    }
}
