using System;
using System.Linq;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Component.FunctionBlock.Item.ListPanel;
using TorbeVel.Library;
using Xunit;

namespace TorbeVel.Tests
{
    public class PopupTests
    {
        [Theory]
        [InlineData("functionItem_DnD", "lblThird", "Drag_Radio", 2, "DnD01.avi")]
        [InlineData("functionItem_DnD", "lblSecond", "Drag_Radio", 0, "DnD02.avi")]
        [InlineData("functionItem_Tapping_2F", "lblFirst", "Tap_Two_Finger", 2, "Tapping_2F_Middle_Button.avi")]
        [InlineData("functionItem_Scroll_2F", "lblFirst", "SC_InertialScroll_Enable", 0, "Scroll_No_FreeScroll.avi")]
        public void A_drop_down_pick_is_saved_shown_again_and_plays_its_video(string item, string pick, string value, int stored, string video)
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Control row = Ui.Find(form, item);
                Control dropDown = Ui.Find(row, "comb_base_label");
                Ui.Raise(dropDown, "Click", EventArgs.Empty);
                PopupWindow_Base popup = Ui.Open<PopupWindow_Base>();
                Ui.Raise(Ui.Find(popup, pick), "Click", EventArgs.Empty);
                Assert.True(popup.IsDisposed);
                Assert.Equal(stored, Ui.User(value));

                Ui.Raise(Ui.Find(form, "functionItem_Rotation"), "MouseEnter", EventArgs.Empty);
                Ui.Raise(row, "MouseEnter", EventArgs.Empty);
                Assert.Equal("playing", Ui.Video(video));

                Ui.Raise(dropDown, "Click", EventArgs.Empty);
                popup = Ui.Open<PopupWindow_Base>();
                Assert.True(Ui.Find(popup, "pic" + pick.Substring(3)).Visible);
                popup.Close();
            }
        }

        [Fact]
        public void The_release_of_the_click_that_closes_a_drop_down_does_not_toggle_a_row()
        {
            Ui.Fresh();
            using (MainForm form = Ui.Open())
            {
                Ui.Raise(Ui.Find(Ui.Find(form, "functionItem_DnD"), "comb_base_label"), "Click", EventArgs.Empty);
                Ui.Raise(Ui.Open<PopupWindow_Base>(), "Deactivate", EventArgs.Empty);

                FunctionItem_Base zoom = (FunctionItem_Base)Ui.Find(form, "functionItem_Zoom");
                Ui.ClickRow(zoom);
                Assert.True(zoom.Checked);
                Assert.Null(Ui.User("Zoom_Enable"));
                Ui.ClickRow(zoom);
                Assert.False(zoom.Checked);
            }
        }
    }
}
