/*
 * Shows the four-finger settings block with a swipe item and a tapping item, checked from
 * BrivelorRegistry.RegUserSetting.FourFinger.Swipe_En and Tap_En by SetUiState. The constructor
 * localizes the title and the tapping item's checkbox label, then multiplies each font size by
 * BrivelorRegistry.DPIOffset. These steps must follow InitializeComponent, which creates the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock
{
    public partial class FunctionBlock_4F_WIN10 : UserControl
    {
        public FunctionBlock_4F_WIN10()
        {
            InitializeComponent();
            MainForm.lang.LoadLang(this.lblTitle_4F, "FunctionBlock_4F_Title");
            this.lblTitle_4F.Font = new System.Drawing.Font(this.lblTitle_4F.Font.FontFamily, this.lblTitle_4F.Font.Size * BrivelorRegistry.DPIOffset, this.lblTitle_4F.Font.Style);

            // The tapping label reuses the language key "FunctionItem_Tapping_1F". With a
            // DPIOffset of 1.5, a 10-point label font becomes 15 points.
            MainForm.lang.LoadLang(this.functionItem_Tapping_4F.lblCheckBox, "FunctionItem_Tapping_1F");
            this.functionItem_Tapping_4F.lblCheckBox.Font = new System.Drawing.Font(this.functionItem_Tapping_4F.lblCheckBox.Font.FontFamily,
                this.functionItem_Tapping_4F.lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, this.functionItem_Tapping_4F.lblCheckBox.Font.Style);

            this.SetUiState();
        }

        public void SetUiState()
        {
            BrivelorRegistry._FourFinger fourFinger = BrivelorRegistry.RegUserSetting.FourFinger;

            this.functionItem_Swipe_4F.Checked = Convert.ToBoolean(fourFinger.Swipe_En);
            this.functionItem_Tapping_4F.Checked = Convert.ToBoolean(fourFinger.Tap_En);
        }

        private void lblTitle_4F_MouseClick(object sender, MouseEventArgs e)
        {
            MainForm.isBlockClickOnce = false;
        }
    }
}
