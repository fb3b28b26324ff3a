/*
 * Shows the one-finger settings block: a localized, DPI-scaled title plus tapping and drag items
 * whose check states SetUiState reads from BrivelorRegistry.RegUserSetting.OneFinger. The
 * constructor calls SetUiState once, and callers may call it again to refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock
{
    public partial class FunctionBlock_1F : UserControl
    {
        public FunctionBlock_1F()
        {
            InitializeComponent();
            MainForm.lang.LoadLang(this.lblTitle_1F, "FunctionBlock_1F_Title");
            // This runs once in the constructor. A 9-point font with a DPIOffset of 1.25 becomes
            // 11.25 points, and repeating the step would scale it again.
            this.lblTitle_1F.Font = new System.Drawing.Font(this.lblTitle_1F.Font.FontFamily, this.lblTitle_1F.Font.Size * BrivelorRegistry.DPIOffset, this.lblTitle_1F.Font.Style);

            this.SetUiState();
        }

        public string GetFirstHelpTitle()
        {
            return this.functionItem_Tapping_1F.TitleText;
        }

        public void SetUiState()
        {
            BrivelorRegistry._OneFinger oneFinger = BrivelorRegistry.RegUserSetting.OneFinger;

            this.functionItem_Tapping_1F.Checked = Convert.ToBoolean(oneFinger.Tap_En);
            this.functionItem_DnD.Checked = Convert.ToBoolean(oneFinger.DnD_En);
            this.functionItem_DnD.InitComboBox();
        }

        private void lblTitle_1F_MouseClick(object sender, MouseEventArgs e)
        {
            MainForm.isBlockClickOnce = false;
        }
    }
}
