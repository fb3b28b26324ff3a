/*
 * Label-only item that loads its text under the FunctionItem_Clicking language key, then scales
 * the label font by BrivelorRegistry.DPIOffset.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorbeVel.Library; 

namespace TorbeVel.Component.FunctionBlock.Item
{
    public partial class FunctionItem_Clicking : FunctionItem_Base
    {
        public FunctionItem_Clicking()
        {
            InitializeComponent();
            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_Clicking");
            lblCheckBox.Font = new Font(lblCheckBox.Font.FontFamily, lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, lblCheckBox.Font.Style);
        }
    }
}
