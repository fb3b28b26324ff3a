namespace TorbeVel.Component.FunctionBlock
{
    partial class FunctionBlock_Other
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_Other));
            this.picDivider = new System.Windows.Forms.PictureBox();
            this.functionItem_DisableWhenUSBPlugin = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_DisableWhenUSBPlugin();
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).BeginInit();
            this.SuspendLayout();
            // 
            // picDivider
            // 
            this.picDivider.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picDivider, "picDivider");
            this.picDivider.Image = global::TorbeVel.Properties.Resources.divider;
            this.picDivider.Name = "picDivider";
            this.picDivider.TabStop = false;
            // 
            // functionItem_DisableWhenUSBPlugin
            // 
            this.functionItem_DisableWhenUSBPlugin.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_DisableWhenUSBPlugin, "functionItem_DisableWhenUSBPlugin");
            this.functionItem_DisableWhenUSBPlugin.Name = "functionItem_DisableWhenUSBPlugin";
            // 
            // FunctionBlock_Other
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.functionItem_DisableWhenUSBPlugin);
            this.Controls.Add(this.picDivider);
            this.Name = "FunctionBlock_Other";
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picDivider;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_DisableWhenUSBPlugin functionItem_DisableWhenUSBPlugin;
    }
}
