/*
 * Shows the three-finger settings block with a swipe item and a tapping item, both checked from
 * BrivelorRegistry.RegUserSetting.ThreeFinger by SetUiState. The constructor localizes the title
 * and the tapping item's checkbox label, then scales each font by BrivelorRegistry.DPIOffset.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock
{
    public partial class FunctionBlock_3F_WIN10 : UserControl
    {
        public FunctionBlock_3F_WIN10()
        {
            InitializeComponent();
            MainForm.lang.LoadLang(this.lblTitle_3F, "FunctionBlock_3F_Title");
            this.lblTitle_3F.Font = new System.Drawing.Font(this.lblTitle_3F.Font.FontFamily, this.lblTitle_3F.Font.Size * BrivelorRegistry.DPIOffset, this.lblTitle_3F.Font.Style);

            // The tapping label text is loaded with the key "FunctionItem_Tapping_1F". Its font is
            // rescaled here because this block reaches the label directly through lblCheckBox,
            // after InitializeComponent has created it.
            MainForm.lang.LoadLang(this.functionItem_Tapping_3F.lblCheckBox, "FunctionItem_Tapping_1F");
            this.functionItem_Tapping_3F.lblCheckBox.Font = new System.Drawing.Font(this.functionItem_Tapping_3F.lblCheckBox.Font.FontFamily,
                this.functionItem_Tapping_3F.lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, this.functionItem_Tapping_3F.lblCheckBox.Font.Style);

            this.SetUiState();

        }

        public void SetUiState()
        {
            BrivelorRegistry._ThreeFinger threeFinger = BrivelorRegistry.RegUserSetting.ThreeFinger;

            this.functionItem_Swipe_3F.Checked = Convert.ToBoolean(threeFinger.Swipe_En);
            this.functionItem_Tapping_3F.Checked = Convert.ToBoolean(threeFinger.Tap_En);
        }

        private void lblTitle_3F_MouseClick(object sender, MouseEventArgs e)
        {
            MainForm.isBlockClickOnce = false;
        }

        
    }
}
