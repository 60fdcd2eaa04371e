/*
 * Stand-in for the maker's framework (SITE.Config.Controls, no registry serves it): the house-style
 * Label; the callers use only the members of the Windows Forms control.
 */
using System.Windows.Forms;

namespace SITE.Config.Controls
{
    /// <summary>
    /// The label of a field in the house style: a plain Windows Forms Label.
    /// </summary>
    public class SITEFieldLabel : Label
    {
    }
}
