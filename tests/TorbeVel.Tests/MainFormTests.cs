using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using TorbeVel.Component.Copyright;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Component.Slider;
using TorbeVel.Library;
using Xunit;

namespace TorbeVel.Tests
{
    public class MainFormTests
    {
        [Theory]
        [InlineData("", 1)]
        [InlineData("", 0)]
        [InlineData("Windows 10 Pro", 1)]
        [InlineData("Windows 10 Pro", 0)]
        public void Window_lays_out_its_blocks_for_the_version_and_the_display_flags(string product, int flag)
        {
            Ui.Fresh();
            Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductName", product);
            foreach (string name in new[] { "Clicking_2F_Display", "Swipe_4F_Display", "EdgeSwipeWin8_Display" })
            {
                Registry.SetValue(Ui.DisplayKey, name, flag, RegistryValueKind.DWord);
            }
            try
            {
                using (MainForm form = Ui.Open())
                {
                    bool win10 = product != "";
                    Control oneFinger = Ui.Find(form, win10 || !form.isWIN8Version ? "funcBlock_1F" : "funcBlock_1F_WIN8");
                    Assert.True(oneFinger.Visible);
                    Assert.Equal(win10, Ui.Find(form, "funcBlock_3F_WIN10").Visible);
                    Assert.Equal(!win10, Ui.Find(form, "funcBlock_3F").Visible);
                    Assert.Equal(flag == 1, Ui.Find(form, win10 ? "funcBlock_4F_WIN10" : "funcBlock_4F").Visible);
                    Assert.Equal(flag == 1, Ui.Find(Ui.Find(form, "funcBlock_2F_WIN8"), "functionItem_Clicking").Visible);
                    if (oneFinger.Name == "funcBlock_1F_WIN8")
                    {
                        Assert.Equal(flag == 1, Ui.Find(oneFinger, "functionItem_Win8EdgeSwipe_Left").Visible);
                    }
                    // The column stays inside the background, pinned or stacked.
                    Control background = form.Controls["pictureBox1"];
                    Assert.InRange(Ui.Find(form, "funcBlock_Other").Bottom, background.Top, background.Bottom);
                    Assert.Equal(MainForm.lang.GetLang("FunctionItem_Tapping_1F"), Ui.Find(form, "lblHelp_Title").Text);
                    Assert.Equal(MainForm.lang.GetLang("Help_Tapping_1F"), Ui.Find(form, "txtHelp").Text);
                    Assert.Equal("playing", Ui.Video("Tapping_1F.avi"));
                }
            }
            finally
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductName", "");
                foreach (string name in new[] { "Clicking_2F_Display", "Swipe_4F_Display", "EdgeSwipeWin8_Display" })
                {
                    Registry.SetValue(Ui.DisplayKey, name, 1, RegistryValueKind.DWord);
                }
            }
        }

        [Fact]
        public void Clicking_a_row_saves_it_and_the_next_start_shows_it()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Ui.ClickRow(Ui.Find(form, "functionItem_Zoom"));
                Assert.Equal(0, Ui.User("Zoom_Enable"));
            }
            using (MainForm form = Ui.Open())
            {
                Assert.False(((FunctionItem_Base)Ui.Find(form, "functionItem_Zoom")).Checked);
            }
        }

        [Fact]
        public void Reverse_is_stored_inverted_and_unchecking_scroll_unchecks_and_disables_it()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                FunctionItem_Base reverse = (FunctionItem_Base)Ui.Find(form, "functionItem_Reverse");
                Assert.False(reverse.Checked);
                Ui.ClickRow(reverse);
                Assert.True(reverse.Checked);
                Assert.Equal(0, Ui.User("SC_Reverse_Enable"));

                Ui.ClickRow(Ui.Find(form, "functionItem_Scroll_2F"));
                Assert.Equal(0, Ui.User("SC_Enable"));
                Assert.False(reverse.Checked);
                Assert.False(reverse.Enabled);
                Assert.Equal(1, Ui.User("SC_Reverse_Enable"));
            }
        }

        [Fact]
        public void The_usb_mouse_check_box_is_saved()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Ui.ClickRow(Ui.Find(form, "functionItem_DisableWhenUSBPlugin"));
                Assert.Equal(1, Ui.User("DisableWhenMousePlugIn_Enable"));
                Assert.Equal(1u, BrivelorRegistry.RegUserSetting.OtherSet.DisableTPWhenMousePlugIn_En);
            }
        }

        [Fact]
        public void Hovering_a_row_shows_its_help_and_plays_its_video()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Ui.Raise(Ui.Find(form, "functionItem_Rotation"), "MouseEnter", EventArgs.Empty);
                Assert.Equal(MainForm.lang.GetLang("FunctionItem_Rotation"), Ui.Find(form, "lblHelp_Title").Text);
                Assert.Equal(MainForm.lang.GetLang("Help_Rotation"), Ui.Find(form, "txtHelp").Text);
                Assert.Equal("playing", Ui.Video("Rotation_Twist.avi"));

                Ui.Raise(Ui.Find(form, "functionItem_Zoom"), "MouseEnter", EventArgs.Empty);
                Assert.Equal("stopped", Ui.Video("Rotation_Twist.avi"));
                Assert.Equal("playing", Ui.Video("Zooming.avi"));
            }
        }

        [Fact]
        public void Swipe_videos_play_once_and_move_on_at_the_notify_message()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Ui.Raise(Ui.Find(form, "functionItem_Swipe_3F"), "MouseEnter", EventArgs.Empty);
                Assert.Equal("playing", Ui.Video("Swipe_3F_LR_PageupDown.avi"));

                Message done = Message.Create(form.Handle, 0x3B9, new IntPtr(1), IntPtr.Zero);
                typeof(MainForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { done });
                Assert.Equal("stopped", Ui.Video("Swipe_3F_LR_PageupDown.avi"));
                Assert.Equal("playing", Ui.Video("Swipe_3F_Up_Computer.avi"));
            }
        }

        [Fact]
        public void Reset_brings_every_setting_back_to_its_default()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Ui.ClickRow(Ui.Find(form, "functionItem_Zoom"));
                Ui.ClickAt(Ui.Find(form, "sldScrollSpeed"), 180);
                Ui.ClickAt(Ui.Find(form, "sldCursorSpeed"), 180);
                Ui.ClickAt(Ui.Find(form, "sldDoubleClickTime"), 240);
                BrivelorRegistry.SaveDataToRegistry_CALDARO(new[] { "Palm_Slider" }, new object[] { 5 }, 1);

                Ui.Raise(Ui.Find(form, "lblbtnReset"), "Click", EventArgs.Empty);

                Assert.Equal(1, Ui.User("Zoom_Enable"));
                Assert.True(((FunctionItem_Base)Ui.Find(form, "functionItem_Zoom")).Checked);
                Assert.Equal(3, Ui.Device("Scroll_Speed"));
                Assert.Equal(2, Ui.Device("Palm_Slider"));
                Assert.Equal(83, Ui.Find(Ui.Find(form, "sldScrollSpeed"), "picThumb").Left);
                Assert.Equal(10u, Ui.PointerSpeed());
                Assert.Equal(500, ArtSlider_11_Level.GetDoubleClickTime());
                Assert.Equal("500", Registry.GetValue(Ui.MouseKey, "DoubleClickSpeed", null));
            }
        }

        [Fact]
        public void Copyright_opens_once_and_again_after_it_closes()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Control button = Ui.Find(form, "lblbtnCopyright");
                Ui.Raise(button, "Click", EventArgs.Empty);
                FormCopyright first = Ui.Open<FormCopyright>();
                Assert.NotNull(first);
                Ui.Raise(button, "Click", EventArgs.Empty);
                Assert.Same(first, Ui.Open<FormCopyright>());

                first.Close();
                Ui.Raise(button, "Click", EventArgs.Empty);
                FormCopyright second = Ui.Open<FormCopyright>();
                Assert.NotNull(second);
                Assert.NotSame(first, second);
                second.Close();
            }
        }

        [Theory]
        [InlineData("SystemEvents_SessionEnding", SessionEndReasons.Logoff, true)]
        [InlineData("SystemEvents_SessionEnding", SessionEndReasons.SystemShutdown, false)]
        [InlineData("SystemEvents_PowerModeChanged", PowerModes.Suspend, true)]
        [InlineData("SystemEvents_PowerModeChanged", PowerModes.Resume, true)]
        public void Logoff_suspend_and_resume_close_the_window(string handler, object reason, bool closes)
        {
            Ui.Fresh();
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\Brirarel\\OtherSetting", "SUI_Launched", 1, RegistryValueKind.DWord);
            using (MainForm form = Ui.Open())
            {
                EventArgs e = reason is SessionEndReasons
                    ? (EventArgs)new SessionEndingEventArgs((SessionEndReasons)reason)
                    : new PowerModeChangedEventArgs((PowerModes)reason);
                typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, e });
                Assert.Equal(closes, form.IsDisposed);
                Assert.Equal(reason.Equals(SessionEndReasons.Logoff) ? 0 : 1,
                    Registry.GetValue("HKEY_CURRENT_USER\\Software\\Brirarel\\OtherSetting", "SUI_Launched", null));
            }
        }
    }
}
