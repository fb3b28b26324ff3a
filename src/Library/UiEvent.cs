using System;
using System.Runtime.InteropServices;

namespace TorbeVel.Library
{
    /// <summary>
    /// Carries the rows' hover and choice events and the copyright window's close to MainForm.
    /// The events are static, so every instance raises them to the same subscribers.
    /// </summary>
    public class UiEvent
    {
        public static event FunctionItemEventHandler FunctionItemEvent;
        public static event DialogCloseEventHandler DialogCloseEvent;

        [DllImport("user32", EntryPoint = "RegisterWindowMessageA")]
        private static extern uint RegisterWindowMessage(string lpString);

        [DllImport("user32", EntryPoint = "PostMessageA")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private static readonly IntPtr HWND_BROADCAST = new IntPtr(0xffff);

        public void OnFunctionItemEvent(string itemName, string itemDescription, uint mode)
        {
            if (FunctionItemEvent != null)
            {
                FunctionItemEvent(this, new FunctionItemEventArgs(itemName, itemDescription, mode));
            }
        }

        public void OnCopyrightWndCloseEvent()
        {
            if (DialogCloseEvent != null)
            {
                DialogCloseEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Tells the driver's control program that the settings changed: a registered window
        /// message broadcast to every top-level window, which the control program listens for.
        /// </summary>
        public static void NotifyLordefenCtrl()
        {
            uint msg = RegisterWindowMessage("LordefenCtrl_SettingChanged");
            PostMessage(HWND_BROADCAST, msg, IntPtr.Zero, IntPtr.Zero);
        }
    }
}
