using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock
{
    public partial class FunctionBlock_Other : UserControl
    {
        public FunctionBlock_Other()
        {
            InitializeComponent();

            //===================================================================
            // Condition. For RTL  ( Persian or Arabi )
            if (MainForm.lang.IsRightToLeft)
            {
                // In right-to-left mode the divider moves to the right side, leaving a 13px
                // margin.
                this.picDivider.Left = this.Width - (this.picDivider.Width + 13);
            }
            //===================================================================
            
            SetUiState();
        }


        /// <summary>
        /// Refreshes the check box from the current BrivelorRegistry user settings. Any nonzero
        /// DisableTPWhenMousePlugIn_En value counts as checked.
        /// </summary>
        public void SetUiState()
        {
            BrivelorRegistry._OtherSet tempOtherSetStructure = BrivelorRegistry.RegUserSetting.OtherSet;

            //=============================================
            // 7.DisableTPWhenMousePlugIn_En
            this.functionItem_DisableWhenUSBPlugin.SetCheckBox(Convert.ToBoolean(tempOtherSetStructure.DisableTPWhenMousePlugIn_En));
            //=============================================
        }
    }
}
