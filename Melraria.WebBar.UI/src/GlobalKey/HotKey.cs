namespace Melraria.WebBar.UI.GlobalKey
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;

    /// <summary>
    /// A system-wide hotkey, registered for a window and raised from that window's messages.
    /// </summary>
    public class HotKey
    {
        private const int WM_HOTKEY = 0x0312;

        private static int _lastId;

        private readonly int _id;

        public event Action<HotKey> HotKeyPressed;

        /// <summary>
        /// Registers the hotkey; throws when the system refuses it, e.g. when another program holds it.
        /// ModifierKeys' values are the ones RegisterHotKey takes.
        /// </summary>
        public HotKey(ModifierKeys modifierKeys, Keys key, Window window)
        {
            var handle = new WindowInteropHelper(window).Handle;
            _id = ++_lastId;

            if (!RegisterHotKey(handle, _id, (uint)modifierKeys, (uint)key))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            HwndSource.FromHwnd(handle).AddHook(WndProc);
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_HOTKEY && wParam.ToInt32() == _id)
            {
                HotKeyPressed?.Invoke(this);
                handled = true;
            }

            return IntPtr.Zero;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);
    }
}
