/*
 * Checkbox row that reuses all of FunctionItem_Base's hover, toggle and registry behaviour and
 * adds only its localized caption.
 */
using System.ComponentModel;
using TorbeVel.Properties;
using TorbeVel.Library;
using System.Drawing;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public class FunctionItem_Rotation : FunctionItem_Base
    {
        public FunctionItem_Rotation()
        {
            this.InitializeComponent();
            // The caption text comes from the language table under this class's key, and the font
            // is then scaled by BrivelorRegistry.DPIOffset.
            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_Rotation");
            this.lblCheckBox.Font = new Font(this.lblCheckBox.Font.FontFamily, this.lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, this.lblCheckBox.Font.Style);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FunctionItem_Rotation));
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblCheckBox, "lblCheckBox");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "FunctionItem_Rotation";
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).EndInit();
            this.ResumeLayout(false);
        }
        private IContainer components;
    }
}
