/*
 * Shows the four-finger settings block: a localized, DPI-scaled title and one swipe item whose
 * check state SetUiState reads from BrivelorRegistry.RegUserSetting.FourFinger.Swipe_En.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock
{
    public partial class FunctionBlock_4F : UserControl
    {
        public FunctionBlock_4F()
        {
            InitializeComponent();
            MainForm.lang.LoadLang(this.lblTitle_4F, "FunctionBlock_4F_Title");
            this.lblTitle_4F.Font = new System.Drawing.Font(this.lblTitle_4F.Font.FontFamily, this.lblTitle_4F.Font.Size * BrivelorRegistry.DPIOffset, this.lblTitle_4F.Font.Style);

            this.SetUiState();
        }

        public void SetUiState()
        {
            // Because the value is read on every call, SetUiState can be called again to refresh
            // the check box after RegUserSetting changes.
            BrivelorRegistry._FourFinger fourFinger = BrivelorRegistry.RegUserSetting.FourFinger;

            this.functionItem_Swipe_4F.Checked = Convert.ToBoolean(fourFinger.Swipe_En);
        }

        private void lblTitle_4F_MouseClick(object sender, MouseEventArgs e)
        {
            MainForm.isBlockClickOnce = false;
        }
    }
}
