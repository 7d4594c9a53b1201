using System;
using System.Runtime.InteropServices;

namespace DokumentationsTool
{
    /// <summary>
    /// Registers one system-wide key combination for a form's window through the user32
    /// RegisterHotKey and UnregisterHotKey calls.
    /// </summary>
    public class GlobalHotkey
    {
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);
        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private int modifier;
        private int key;
        private IntPtr hWnd;
        private int id;

        /// <summary>
        /// Erstellmethode, welches die Werte dem GloablHotkey zuweist
        /// </summary>
        /// <param name="modifier">Der Modifier, der gehalten wird</param>
        /// <param name="key">Die Taste, welche geklickt wird</param>
        /// <param name="form">Die Form, in der die Hotkeys gehalten werden</param>
        public GlobalHotkey(int modifier, System.Windows.Forms.Keys key, System.Windows.Forms.Form form)
        {
            this.modifier = modifier;
            this.key = (int)key;
            // Reading Handle creates the window handle if it does not exist yet. The hotkey
            // belongs to this handle.
            this.hWnd = form.Handle;
            // The id comes from the same modifier, key and window. Register and Unregister
            // therefore always use the same id.
            this.id = this.GetHashCode();
        }

        /// <summary>
        /// registriert die in der Erstellmethode übermittelten Tastenkombination
        /// </summary>
        /// <returns>true, falls die Tastenkombination registriert sind, false, falls nicht</returns>
        public bool Register()
        {
            return RegisterHotKey(hWnd, id, modifier, key);
        }

        /// <summary>
        /// Entferne zugeordnet GlobalHotkey
        /// </summary>
        /// <returns>true, falls Hotkey entfernt ist, false, falls nicht</returns>
        public bool Unregister()
        {
            return UnregisterHotKey(hWnd, id);
        }

        /// <summary>
        /// Erstellt ein individualisierten HashCode aus den drei Werten (Modifier, Key und HWND)
        /// </summary>
        /// <returns>HashCode, der aus den drei werten besteht</returns>
        public override int GetHashCode()
        {
            return modifier ^ key ^ hWnd.ToInt32();
        }

        /// <summary>
        /// Empfängt die Werte nach einem WMHotkeyEvent und extrahiert das geklickte Keys aus den Parametern
        /// </summary>
        /// <param name="LParam">Empfangene Parameter vom HotKeyEvent</param>
        /// <returns>Key, welches geklickt wurde</returns>
        public static System.Windows.Forms.Keys GetKey(IntPtr LParam)
        {
            // The WM_HOTKEY lParam carries the virtual key in its high word. Example: 0x00530002
            // >> 16 = 0x53, which is Keys.S.
            return (System.Windows.Forms.Keys)(LParam.ToInt32() >> 16);
        }
    }
}
