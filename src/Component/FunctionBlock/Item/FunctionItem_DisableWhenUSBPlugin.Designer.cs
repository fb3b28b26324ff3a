namespace TorbeVel.Component.FunctionBlock.Item
{
    partial class FunctionItem_DisableWhenUSBPlugin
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
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCheckBox
            // 
            this.lblCheckBox.AutoSize = true;
            this.lblCheckBox.Location = new System.Drawing.Point(0, 3);
            this.lblCheckBox.Size = new System.Drawing.Size(383, 18);
            this.lblCheckBox.Text = "Disable when external USB pointing device plug in";
            // 
            // FunctionItem_DisableWhenUSBPlugin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "FunctionItem_DisableWhenUSBPlugin";
            this.Size = new System.Drawing.Size(426, 24);
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
