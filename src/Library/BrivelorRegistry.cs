using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using TorbeVel.Component.Slider;

namespace TorbeVel.Library
{
    /// <summary>
    /// The touchpad settings that the driver reads. The driver's installer writes the defaults
    /// under HKLM; the user's choices go under HKCU with the same value names, and a value the
    /// user has not set takes its default.
    /// </summary>
    public static class BrivelorRegistry
    {
        public struct _OneFinger
        {
            public uint Tap_En;
            public uint DnD_En;
            public uint DnD_ComboSelect;
            public uint Scroll_ComboSelect;
            public uint Win8EdgeSwipe_Left_En;
            public uint Win8EdgeSwipe_Right_En;
            public uint Win8EdgeSwipe_Top_En;
        }

        public struct _TwoFinger
        {
            public uint Tap_En;
            public uint Click_En;
            public uint Scroll_En;
            public uint Scroll_Reverse_En;
            public uint Zoom_En;
            public uint Rotaion_En;
            public uint Tap_ComboSelect;
            public uint Scroll_ComboSelect;
        }

        public struct _ThreeFinger
        {
            public uint Swipe_En;
            public uint Tap_En;
        }

        public struct _FourFinger
        {
            public uint Swipe_En;
            public uint Tap_En;
        }

        public struct _OtherSet
        {
            public uint DisableTPWhenMousePlugIn_En;
        }

        public struct _Slider
        {
            public uint STV;
            public uint PalmTrack;
            public uint ScrollSpeed;
        }

        public struct _RegSetting
        {
            public _OneFinger OneFinger;
            public _TwoFinger TwoFinger;
            public _ThreeFinger ThreeFinger;
            public _FourFinger FourFinger;
            public _OtherSet OtherSet;
            public _Slider Slider;
        }

        private const string DefaultKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Brirarel\\SmartPad";
        private const string UserKey = "HKEY_CURRENT_USER\\Software\\Brirarel\\SmartPad";
        private const string DisplayKey = "HKEY_CURRENT_USER\\Software\\Brirarel\\SmartPadDisplay";
        // The device settings that the driver applies to the touchpad itself.
        private const string DeviceKey = "HKEY_CURRENT_USER\\Software\\Brirarel\\Caldaro";
        private const string MouseKey = "HKEY_CURRENT_USER\\Control Panel\\Mouse";

        // Windows' own defaults for the double-click time and the pointer speed.
        private const int DefaultDoubleClickTime = 500;
        private const int DefaultMouseSpeed = 10;

        // The value that each check-box row saves, by the row's Name.
        private static readonly Dictionary<string, string> CheckBoxValues = new Dictionary<string, string>
        {
            { "functionItem_Tapping_1F", "Tap_One_Finger_Enable" },
            { "functionItem_DnD", "Drag_Enable" },
            { "functionItem_Win8EdgeSwipe_Left", "EdgeSwipe_Left_Enable" },
            { "functionItem_Win8EdgeSwipe_Right", "EdgeSwipe_Right_Enable" },
            { "functionItem_Win8EdgeSwipe_Top", "EdgeSwipe_Top_Enable" },
            { "functionItem_Tapping_2F", "Tap_Two_Finger_Enable" },
            { "functionItem_Clicking", "Click_Two_Finger_Enable" },
            { "functionItem_Scroll_2F", "SC_Enable" },
            { "functionItem_Reverse", "SC_Reverse_Enable" },
            { "functionItem_Zoom", "Zoom_Enable" },
            { "functionItem_Rotation", "Rotation_Enable" },
            { "functionItem_Swipe_3F", "Swipe_Three_Finger_Enable" },
            { "functionItem_Tapping_3F", "Tap_Three_Finger_Enable" },
            { "functionItem_Swipe_4F", "Swipe_Four_Finger_Enable" },
            { "functionItem_Tapping_4F", "Tap_Four_Finger_Enable" },
            { "functionItem_DisableWhenUSBPlugin", "DisableWhenMousePlugIn_Enable" },
        };

        public static _RegSetting RegDefaultSetting;
        public static _RegSetting RegUserSetting;

        public static float DPIOffset = 1f;
        public static bool WIN8Version;
        public static uint Clicking_2F_Display;
        public static uint Swipe_4F_Display;

        // The last choice of each drop-down and slider, as their callers set it.
        public static uint DnD_Mode;
        public static uint Scroll_1F_Mode;
        public static uint Scroll_2F_Mode;
        public static uint Tapping_2F_Mode;
        public static int Scroll_Speed;

        [DllImport("user32")]
        public static extern bool SystemParametersInfo(SPI uiAction, uint uiParam, IntPtr pvParam, SPIF fWinIni);

        [DllImport("user32")]
        public static extern bool SystemParametersInfo(SPI uiAction, uint uiParam, ref uint pvParam, SPIF fWinIni);

        public static void GetDefaultReg()
        {
            RegDefaultSetting = new _RegSetting();
            Exchange(ref RegDefaultSetting, DefaultKey, DefaultKey, Read);
        }

        public static void GetUserReg()
        {
            RegUserSetting = RegDefaultSetting;
            Exchange(ref RegUserSetting, UserKey, DeviceKey, Read);
            Clicking_2F_Display = Read(DisplayKey, "Clicking_2F_Display", 0);
            Swipe_4F_Display = Read(DisplayKey, "Swipe_4F_Display", 0);
        }

        /// <summary>
        /// Writes every default back as the user's setting, the double-click time and the pointer
        /// speed included, then reloads the user's settings.
        /// </summary>
        public static void RestoreReg()
        {
            _RegSetting defaults = RegDefaultSetting;
            Exchange(ref defaults, UserKey, DeviceKey, Write);
            SystemParametersInfo(SPI.SPI_SETDOUBLECLICKTIME, DefaultDoubleClickTime, IntPtr.Zero, SPIF.SPIF_UPDATEINIFILE | SPIF.SPIF_SENDCHANGE);
            Registry.SetValue(MouseKey, "DoubleClickSpeed", DefaultDoubleClickTime.ToString(), RegistryValueKind.String);
            SystemParametersInfo(SPI.SPI_SETMOUSESPEED, 0, new IntPtr(DefaultMouseSpeed), SPIF.SPIF_UPDATEINIFILE | SPIF.SPIF_SENDCHANGE);
            GetUserReg();
        }

        public static void UpdateCheckBoxRegistry(string itemName, bool state)
        {
            string name;
            if (CheckBoxValues.TryGetValue(itemName, out name))
            {
                SaveDataToRegistry_HCU(new string[] { name }, new object[] { state ? 1 : 0 }, 1);
            }
        }

        public static void SaveDataToRegistry_HCU(string[] names, object[] datas, int count)
        {
            Save(UserKey, names, datas, count);
        }

        public static void SaveDataToRegistry_CALDARO(string[] names, object[] datas, int count)
        {
            Save(DeviceKey, names, datas, count);
        }

        /// <summary>
        /// Applies the double-click speed stored under Control Panel\Mouse when it differs from
        /// the live one, so the slider follows a change made elsewhere.
        /// </summary>
        public static void Period_GetClickSpeed()
        {
            int time;
            object stored = Registry.GetValue(MouseKey, "DoubleClickSpeed", null);
            if (stored != null && int.TryParse(stored.ToString(), out time) && time != ArtSlider_11_Level.GetDoubleClickTime())
            {
                SystemParametersInfo(SPI.SPI_SETDOUBLECLICKTIME, (uint)time, IntPtr.Zero, SPIF.SPIF_SENDCHANGE);
            }
        }

        private static void Save(string key, string[] names, object[] datas, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Write(key, names[i], Convert.ToUInt32(datas[i]));
            }
            GetUserReg();
        }

        private static uint Read(string key, string name, uint fallback)
        {
            object value = Registry.GetValue(key, name, null);
            return value == null ? fallback : Convert.ToUInt32(value);
        }

        private static uint Write(string key, string name, uint value)
        {
            Registry.SetValue(key, name, (int)value, RegistryValueKind.DWord);
            return value;
        }

        /// <summary>
        /// Passes every setting through io under its value name: Read fills the setting, Write
        /// stores it. Each drop-down's choice is kept as the value that the driver reads: the
        /// scroll choices are 1 (not inertial) and 2 (inertial) for InertialScroll_Enable 0 and 1.
        /// </summary>
        private static void Exchange(ref _RegSetting s, string key, string deviceKey, Func<string, string, uint, uint> io)
        {
            s.OneFinger.Tap_En = io(key, "Tap_One_Finger_Enable", s.OneFinger.Tap_En);
            s.OneFinger.DnD_En = io(key, "Drag_Enable", s.OneFinger.DnD_En);
            s.OneFinger.DnD_ComboSelect = io(key, "Drag_Radio", s.OneFinger.DnD_ComboSelect);
            s.OneFinger.Scroll_ComboSelect = io(key, "EGS_InertialScroll_Enable", s.OneFinger.Scroll_ComboSelect - 1) + 1;
            s.OneFinger.Win8EdgeSwipe_Left_En = io(key, "EdgeSwipe_Left_Enable", s.OneFinger.Win8EdgeSwipe_Left_En);
            s.OneFinger.Win8EdgeSwipe_Right_En = io(key, "EdgeSwipe_Right_Enable", s.OneFinger.Win8EdgeSwipe_Right_En);
            s.OneFinger.Win8EdgeSwipe_Top_En = io(key, "EdgeSwipe_Top_Enable", s.OneFinger.Win8EdgeSwipe_Top_En);
            s.TwoFinger.Tap_En = io(key, "Tap_Two_Finger_Enable", s.TwoFinger.Tap_En);
            s.TwoFinger.Click_En = io(key, "Click_Two_Finger_Enable", s.TwoFinger.Click_En);
            s.TwoFinger.Scroll_En = io(key, "SC_Enable", s.TwoFinger.Scroll_En);
            s.TwoFinger.Scroll_Reverse_En = io(key, "SC_Reverse_Enable", s.TwoFinger.Scroll_Reverse_En);
            s.TwoFinger.Zoom_En = io(key, "Zoom_Enable", s.TwoFinger.Zoom_En);
            s.TwoFinger.Rotaion_En = io(key, "Rotation_Enable", s.TwoFinger.Rotaion_En);
            s.TwoFinger.Tap_ComboSelect = io(key, "Tap_Two_Finger", s.TwoFinger.Tap_ComboSelect);
            s.TwoFinger.Scroll_ComboSelect = io(key, "SC_InertialScroll_Enable", s.TwoFinger.Scroll_ComboSelect - 1) + 1;
            s.ThreeFinger.Swipe_En = io(key, "Swipe_Three_Finger_Enable", s.ThreeFinger.Swipe_En);
            s.ThreeFinger.Tap_En = io(key, "Tap_Three_Finger_Enable", s.ThreeFinger.Tap_En);
            s.FourFinger.Swipe_En = io(key, "Swipe_Four_Finger_Enable", s.FourFinger.Swipe_En);
            s.FourFinger.Tap_En = io(key, "Tap_Four_Finger_Enable", s.FourFinger.Tap_En);
            s.OtherSet.DisableTPWhenMousePlugIn_En = io(key, "DisableWhenMousePlugIn_Enable", s.OtherSet.DisableTPWhenMousePlugIn_En);
            s.Slider.STV = io(deviceKey, "STV_Slider", s.Slider.STV);
            s.Slider.PalmTrack = io(deviceKey, "Palm_Slider", s.Slider.PalmTrack);
            s.Slider.ScrollSpeed = io(deviceKey, "Scroll_Speed", s.Slider.ScrollSpeed);
        }
    }
}
