/*
 * Shows the three-finger settings block: a localized title scaled by BrivelorRegistry.DPIOffset
 * and one swipe item whose check state SetUiState reads from
 * BrivelorRegistry.RegUserSetting.ThreeFinger.Swipe_En.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock
{
    public partial class FunctionBlock_3F : UserControl
    {
        public FunctionBlock_3F()
        {
            InitializeComponent();
            MainForm.lang.LoadLang(this.lblTitle_3F, "FunctionBlock_3F_Title");
            this.lblTitle_3F.Font = new System.Drawing.Font(this.lblTitle_3F.Font.FontFamily, this.lblTitle_3F.Font.Size * BrivelorRegistry.DPIOffset, this.lblTitle_3F.Font.Style);

            this.SetUiState();
        }

        public void SetUiState()
        {
            BrivelorRegistry._ThreeFinger threeFinger = BrivelorRegistry.RegUserSetting.ThreeFinger;

            this.functionItem_Swipe_3F.Checked = Convert.ToBoolean(threeFinger.Swipe_En);
        }

        private void lblTitle_3F_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the title only resets the shared MainForm.isBlockClickOnce flag; the block
            // keeps no click state of its own.
            MainForm.isBlockClickOnce = false;
        }
        
    }
}
