using TorbeVel.Library;
using Xunit;

namespace TorbeVel.Tests
{
    public class RegistryTests
    {
        [Fact]
        public void A_setting_the_user_has_not_saved_takes_the_drivers_default()
        {
            Ui.Fresh();
            Assert.Equal(1u, BrivelorRegistry.RegUserSetting.TwoFinger.Zoom_En);
            BrivelorRegistry.UpdateCheckBoxRegistry("functionItem_Zoom", false);
            Assert.Equal(0u, BrivelorRegistry.RegUserSetting.TwoFinger.Zoom_En);
            Assert.Equal(1u, BrivelorRegistry.RegDefaultSetting.TwoFinger.Zoom_En);
        }

        [Theory]
        [InlineData(0u, 1u)]
        [InlineData(1u, 2u)]
        public void Scroll_choice_follows_the_inertial_scroll_value(uint inertial, uint choice)
        {
            Ui.Fresh();
            BrivelorRegistry.SaveDataToRegistry_HCU(new[] { "EGS_InertialScroll_Enable", "SC_InertialScroll_Enable" }, new object[] { inertial, inertial }, 2);
            Assert.Equal(choice, BrivelorRegistry.RegUserSetting.OneFinger.Scroll_ComboSelect);
            Assert.Equal(choice, BrivelorRegistry.RegUserSetting.TwoFinger.Scroll_ComboSelect);
        }
    }
}
