using System;
using System.Windows.Forms;
using Microsoft.Win32;
using TorbeVel.Component.FunctionBlock.Item.ListPanel;
using TorbeVel.Component.Slider;
using TorbeVel.Library;
using Xunit;

namespace TorbeVel.Tests
{
    public class SliderTests
    {
        [Fact]
        public void Pointer_speed_slider_steps_the_system_pointer_speed()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Control slider = Ui.Find(form, "sldCursorSpeed");
                Ui.ClickAt(slider, 180);
                Assert.Equal(12u, Ui.PointerSpeed());
                Ui.ClickAt(slider, 0);
                Ui.ClickAt(slider, 0);
                Assert.Equal(8u, Ui.PointerSpeed());
            }
        }

        [Fact]
        public void Scroll_speed_slider_saves_the_driver_value_and_shows_it_on_the_next_start()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Ui.ClickAt(Ui.Find(form, "sldScrollSpeed"), 180);
                Assert.Equal(4, Ui.Device("Scroll_Speed"));
            }
            using (MainForm form = Ui.Open())
            {
                Assert.Equal(112, Ui.Find(Ui.Find(form, "sldScrollSpeed"), "picThumb").Left);
            }
        }

        [Fact]
        public void Double_tap_slider_sets_the_click_time_and_follows_a_change_made_elsewhere()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                ArtSlider_11_Level slider = (ArtSlider_11_Level)Ui.Find(form, "sldDoubleClickTime");
                Ui.ClickAt(slider, 240);
                Assert.Equal(410, ArtSlider_11_Level.GetDoubleClickTime());
                Assert.Equal("410", Registry.GetValue(Ui.MouseKey, "DoubleClickSpeed", null));

                Registry.SetValue(Ui.MouseKey, "DoubleClickSpeed", "690");
                slider.Message_TimerEventProcess(null, EventArgs.Empty);
                Assert.Equal(690, ArtSlider_11_Level.GetDoubleClickTime());
                Control thumb = Ui.Find(slider, "picThumb");
                Assert.Equal(67, thumb.Left);

                // A drag that outlasts a tick keeps its step until the release saves it.
                Ui.Raise(thumb, "MouseDown", Ui.Mouse(0));
                Ui.Raise(thumb, "MouseMove", Ui.Mouse(12));
                slider.Message_TimerEventProcess(null, EventArgs.Empty);
                Assert.Equal(90, thumb.Left);
                Ui.Raise(thumb, "MouseUp", Ui.Mouse(12));
                Assert.Equal(620, ArtSlider_11_Level.GetDoubleClickTime());
            }
        }

        [Fact]
        public void Setup_popup_saves_its_sliders_and_closes_on_ok_or_a_click_elsewhere()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Control button = Ui.Find(Ui.Find(form, "functionItem_Setup"), "button_label");
                Ui.Raise(button, "Click", EventArgs.Empty);
                PopupWindow_Setup popup = Ui.Open<PopupWindow_Setup>();
                Ui.ClickAt(Ui.Find(popup, "slider_PalmTrack"), 190);
                Ui.ClickAt(Ui.Find(popup, "slider_Sensitvity"), 190);
                Assert.Equal(3, Ui.Device("Palm_Slider"));
                Assert.Equal(4, Ui.Device("STV_Slider"));

                Ui.Raise(Ui.Find(popup, "OKBtnlabel"), "MouseUp", Ui.Mouse(5));
                Assert.True(popup.IsDisposed);

                Ui.Raise(button, "Click", EventArgs.Empty);
                popup = Ui.Open<PopupWindow_Setup>();
                Assert.Equal(100, Ui.Find(Ui.Find(popup, "slider_PalmTrack"), "picThumb").Left);
                Ui.Raise(popup, "Deactivate", EventArgs.Empty);
                Assert.True(popup.IsDisposed);
            }
        }

        [Theory]
        [InlineData(typeof(Slider_CursorSpeed), 10, 100, -5, 170)]
        [InlineData(typeof(Slider_Sensitvity), 22, 112, -5, 170)]
        [InlineData(typeof(Slider_PalmTrack), 22, 100, -5, 170)]
        [InlineData(typeof(ArtSlider_11_Level), 12, 158, -2, 227)]
        public void Dragging_the_thumb_moves_a_step_per_half_interval_and_stops_at_the_ends(Type type, int halfInterval, int next, int first, int last)
        {
            Ui.Fresh();
            using (Control slider = (Control)Activator.CreateInstance(type))
            {
                Control thumb = Ui.Find(slider, "picThumb");
                int start = thumb.Left;
                Ui.Raise(thumb, "MouseDown", Ui.Mouse(0));
                Ui.Raise(thumb, "MouseMove", Ui.Mouse(halfInterval - 1));
                Assert.Equal(start, thumb.Left);
                Ui.Raise(thumb, "MouseMove", Ui.Mouse(halfInterval));
                Assert.Equal(next, thumb.Left);
                for (int i = 0; i < 12; i++)
                {
                    Ui.Raise(thumb, "MouseMove", Ui.Mouse(halfInterval));
                }
                Assert.Equal(last, thumb.Left);
                for (int i = 0; i < 12; i++)
                {
                    Ui.Raise(thumb, "MouseMove", Ui.Mouse(-halfInterval));
                }
                Assert.Equal(first, thumb.Left);
                Ui.Raise(thumb, "MouseUp", Ui.Mouse(0));
            }
        }

        [Theory]
        [InlineData(900, -2)]
        [InlineData(500, 135)]
        public void Double_tap_slider_shows_each_click_time_at_its_step(int time, int left)
        {
            Ui.Fresh();
            BrivelorRegistry.SystemParametersInfo(SPI.SPI_SETDOUBLECLICKTIME, (uint)time, IntPtr.Zero, SPIF.None);
            using (ArtSlider_11_Level slider = new ArtSlider_11_Level())
            {
                Assert.Equal(left, Ui.Find(slider, "picThumb").Left);
            }
        }
    }
}
