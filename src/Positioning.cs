/*
 * Extension methods that center a WinForms control inside its parent's client area by setting
 * Left, Top or both.
 */
using System.Windows.Forms;
using System.Drawing;

namespace NEXUS_NEW
{
    public static class Positioning
    {
        public static void Center(this Control control)
        {
            CenterHorizontally(control);
            CenterVertically(control);
        }
        public static void CenterHorizontally(this Control control)
        {
            // The control needs a Parent. With a 400-wide client area and a 100-wide control, Left
            // becomes 150; a wider control gets a negative Left.
            Rectangle parentRectangle = control.Parent.ClientRectangle;
            control.Left = (parentRectangle.Width - control.Width) / 2;
        }
        public static void CenterVertically(this Control control)
        {
            Rectangle parentRectangle = control.Parent.ClientRectangle;
            control.Top = (parentRectangle.Height - control.Height) / 2;
        }
    }
}
