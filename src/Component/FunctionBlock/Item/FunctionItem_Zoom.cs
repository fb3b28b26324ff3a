using System.Drawing;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock.Item
{
    /// <summary>
    /// A check-box row whose caption is loaded per language and scaled for DPI. Toggling and saving
    /// come from the base.
    /// </summary>
    public class FunctionItem_Zoom : FunctionItem_Base
    {
        public FunctionItem_Zoom()
        {
            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_Zoom");
            this.lblCheckBox.Font = new Font(this.lblCheckBox.Font.FontFamily, this.lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, this.lblCheckBox.Font.Style);
        }
    }
}
