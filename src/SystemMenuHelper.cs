using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FileLocater {
    /// <summary>
    /// Adds items to a form's system menu.  Only Windows has a system menu; elsewhere these
    /// methods do nothing.
    /// </summary>
    public class SystemMenuHelper {
        private const int MF_STRING = 0x0000;
        private const int MF_SEPARATOR = 0x0800;

        private SystemMenuHelper() {
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool AppendMenu(IntPtr hMenu, int uFlags, int uIDNewItem, string lpNewItem);

        public static void AppendSeparator(Form form) {
            if (IsWindows()) {
                AppendMenu(GetSystemMenu(form.Handle, false), MF_SEPARATOR, 0, String.Empty);
            }
        }

        /// <summary>
        /// Selecting the item sends WM_SYSCOMMAND with the id to the form's WndProc.
        /// </summary>
        public static void Append(Form form, int id, string text) {
            if (IsWindows()) {
                AppendMenu(GetSystemMenu(form.Handle, false), MF_STRING, id, text);
            }
        }

        private static bool IsWindows() {
            return Environment.OSVersion.Platform == PlatformID.Win32NT;
        }
    }
}
