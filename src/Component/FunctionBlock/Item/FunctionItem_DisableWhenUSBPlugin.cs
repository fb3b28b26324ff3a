/*
 * Check-box item labelled for disabling when an external USB pointing device is plugged in. For
 * right-to-left languages the constructor moves the check box and then the label against the right
 * edge. In between, it localizes the label and scales its font by DPIOffset.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorbeVel.Library; 

namespace TorbeVel.Component.FunctionBlock.Item
{
    public partial class FunctionItem_DisableWhenUSBPlugin : FunctionItem_Normal_Base
    {
        public FunctionItem_DisableWhenUSBPlugin()
        {
            InitializeComponent();

            //===================================================================
            // Condition. For RTL  ( Persian or Arabi )
            if (MainForm.lang.IsRightToLeft)
            {
                // Places the check box 3px in from the control's right edge, using the control's
                // current width (426px from the designer).
                this.picCheckBox.Left = this.Width - (this.picCheckBox.Width + 3);
            }
            //===================================================================
            
            
            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_DisableUSBPlugin");
            lblCheckBox.Font = new Font(lblCheckBox.Font.FontFamily, lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, lblCheckBox.Font.Style);

            //===================================================================
            // Condition. For RTL  ( Persian or Arabi )
            if (MainForm.lang.IsRightToLeft)
            {
                // Runs after the font change because the label is AutoSize, so its width depends
                // on the localized text and scaled font. The label is then set flush with the
                // control's right edge.
                this.lblCheckBox.Left = this.Width - this.lblCheckBox.Width;
            }
            //===================================================================
        }
    }
}
