namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    partial class PopupWindow_Scroll_NoAuto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupWindow_Scroll_NoAuto));
            ((System.ComponentModel.ISupportInitialize)(this.picFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThird)).BeginInit();
            this.panelThird.SuspendLayout();
            this.panelSecond.SuspendLayout();
            this.panelFirst.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblThird
            // 
            resources.ApplyResources(this.lblThird, "lblThird");
            // 
            // lblFirst
            // 
            resources.ApplyResources(this.lblFirst, "lblFirst");
            // 
            // lblSecond
            // 
            resources.ApplyResources(this.lblSecond, "lblSecond");
            // 
            // panelThird
            // 
            resources.ApplyResources(this.panelThird, "panelThird");
            // 
            // PopupWindow_Scroll_NoAuto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cyan;
            resources.ApplyResources(this, "$this");
            this.Name = "PopupWindow_Scroll_NoAuto";
            ((System.ComponentModel.ISupportInitialize)(this.picFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThird)).EndInit();
            this.panelThird.ResumeLayout(false);
            this.panelSecond.ResumeLayout(false);
            this.panelFirst.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
