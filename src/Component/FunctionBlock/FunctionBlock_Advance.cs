/*
 * Holds a divider image and the setup item, which opens a setup popup.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.FunctionBlock
{
    public class FunctionBlock_Advance : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox picDivider;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Setup functionItem_Setup;

        public FunctionBlock_Advance()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since functionItem_Setup is null until then.
            functionItem_Setup.InitButton();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_Advance));
            this.picDivider = new PictureBox();
            this.functionItem_Setup = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Setup();
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).BeginInit();
            this.SuspendLayout();
            // 
            // picDivider
            // 
            this.picDivider.BackColor = Color.Transparent;
            resources.ApplyResources(this.picDivider, "picDivider");
            this.picDivider.Image = TorbeVel.Properties.Resources.divider;
            this.picDivider.Name = "picDivider";
            this.picDivider.TabStop = false;
            // 
            // functionItem_Setup
            // 
            this.functionItem_Setup.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Setup, "functionItem_Setup");
            this.functionItem_Setup.Name = "functionItem_Setup";
            // 
            // FunctionBlock_Advance
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.functionItem_Setup);
            this.Controls.Add(this.picDivider);
            resources.ApplyResources(this, "$this");
            this.Name = "FunctionBlock_Advance";
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
