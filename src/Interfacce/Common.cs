using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    public static class NativeMethods
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public static void Scroll(this Control control)
        {
            // Client coordinates, so Y is relative to the control's top edge and is negative above
            // it.
            var p = control.PointToClient(Cursor.Position);

            // 0x115 is WM_VSCROLL, where wParam 1 scrolls one line down and 0 one line up. The
            // band is 20 pixels at each edge: on a 300-pixel control, Y above 280 scrolls down and
            // Y below 20 scrolls up.
            if ((p.Y + 20) > control.Height)
                SendMessage(control.Handle, 0x115, (IntPtr)1, (IntPtr)0);

            else if (p.Y < 20)
                SendMessage(control.Handle, 0x115, (IntPtr)0, (IntPtr)0);
        }

    }

    public class Common
    {
        /// <summary>
        /// Common error handler to centralise async errors. If the exception is a NotImplementedException, an attempt will be made to continue
        /// compatibility of the code situation to allow running in a degraded mode.
        /// </summary>
        /// <param name="e">The exception</param>
        /// <param name="format">The format of a user message</param>
        /// <param name="args">The format parameters</param>
        /// <returns>HRESULT.E_NOTIMPL for a NotImplementedException to allow dependent code to handle degraded operation</returns>
        public static HRESULT CheckException(Exception e, string format, params Object[] args)
        {
            // Exact type match, so subclasses of NotImplementedException still reach the dialog.
            if (e.GetType() == typeof(NotImplementedException))
                return HRESULT.E_NOTIMPL;

            var message = String.Format(format, args) + ": " + e.Message;
            if (MessageBox.Show(message + "\n\nTerminate application?", "Unhandled Exception: " + e.GetType().Name, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                Process.GetCurrentProcess().Kill();
                throw e;
            }
            // Reached when the user answers No.
            return HRESULT.IgnoreAndFixLater;
        }
    }
}
