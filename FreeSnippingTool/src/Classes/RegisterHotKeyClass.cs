using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Free_Snipping_Tool.Classes
{
    /// <summary>
    /// Registers one system-wide hot key and raises HotKey when Windows delivers WM_HOTKEY to its
    /// own message window.
    /// </summary>
    public class RegisterHotKeyClass : NativeWindow
    {
        private const int WM_HOTKEY = 0x0312;
        private const int HOTKEY_ID = 0x5354;
        private bool registered;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        public Keys Keys { get; set; }
        public uint ModKey { get; set; }

        public event EventHandler HotKey;

        /// <summary>
        /// Registers the key; false when the system refuses it.
        /// </summary>
        public bool StartHotKey()
        {
            StopHotKey();
            if (Handle == IntPtr.Zero)
            {
                CreateHandle(new CreateParams { Caption = "" });
            }
            registered = RegisterHotKey(Handle, HOTKEY_ID, ModKey, (uint)Keys);
            return registered;
        }

        /// <summary>
        /// Registers the key for the handler when on is set, in place of any earlier registration.
        /// </summary>
        public void Subscribe(bool on, Keys keys, EventHandler handler)
        {
            StopHotKey();
            HotKey -= handler;
            if (on)
            {
                Keys = keys;
                ModKey = 0;
                HotKey += handler;
                StartHotKey();
            }
        }

        public void StopHotKey()
        {
            if (registered)
            {
                UnregisterHotKey(Handle, HOTKEY_ID);
                registered = false;
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() == HOTKEY_ID && HotKey != null)
            {
                HotKey(this, EventArgs.Empty);
            }
            base.WndProc(ref m);
        }
    }
}
