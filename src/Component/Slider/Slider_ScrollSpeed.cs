using System;
using System.Drawing;
using TorbeVel.Library;

namespace TorbeVel.Component.Slider
{
    /// <summary>
    /// The driver's scroll speed: the same seven steps (0 to 6) as the sensitivity slider, read
    /// from and saved to its own device value.
    /// </summary>
    public class Slider_ScrollSpeed : Slider_Sensitvity
    {
        public override void SetUiState()
        {
            index = Convert.ToByte(BrivelorRegistry.RegUserSetting.Slider.ScrollSpeed);
            picThumb.Location = new Point(scale[index], 0);
        }

        protected override void SaveDataToRegistry()
        {
            BrivelorRegistry.Scroll_Speed = index;//0 ~ 6
            BrivelorRegistry.SaveDataToRegistry_CALDARO(new string[] { "Scroll_Speed" }, new object[] { index }, 1);
        }
    }
}
