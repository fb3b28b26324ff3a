/*
 * Shows the two-finger settings block: a localized, DPI-scaled title over tapping, scroll, zoom
 * and rotation items. SetUiState copies the enable flags from
 * BrivelorRegistry.RegUserSetting.TwoFinger into the items' check states. The constructor calls it
 * once, and it can be called again to refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock
{
    public partial class FunctionBlock_2F : UserControl
    {
        public FunctionBlock_2F()
        {
            InitializeComponent();
            MainForm.lang.LoadLang(this.lblTitle_2F, "FunctionBlock_2F_Title");
            this.lblTitle_2F.Font = new System.Drawing.Font(this.lblTitle_2F.Font.FontFamily, this.lblTitle_2F.Font.Size * BrivelorRegistry.DPIOffset, this.lblTitle_2F.Font.Style);

            this.SetUiState();
        }

        public void SetUiState()
        {
            BrivelorRegistry._TwoFinger twoFinger = BrivelorRegistry.RegUserSetting.TwoFinger;

            // If a flag is numeric, Convert.ToBoolean maps 0 to false and any other number to
            // true. Only tapping and scroll then get InitComboBox.
            this.functionItem_Tapping_2F.Checked = Convert.ToBoolean(twoFinger.Tap_En);
            this.functionItem_Tapping_2F.InitComboBox();
            this.functionItem_Scroll_2F.Checked = Convert.ToBoolean(twoFinger.Scroll_En);
            this.functionItem_Scroll_2F.InitComboBox();
            this.functionItem_Zoom.Checked = Convert.ToBoolean(twoFinger.Zoom_En);
            this.functionItem_Rotation.Checked = Convert.ToBoolean(twoFinger.Rotaion_En);
        }

        private void lblTitle_2F_MouseClick(object sender, MouseEventArgs e)
        {
            MainForm.isBlockClickOnce = false;
        }
    }
}
