namespace TorbeVel.Component.Help
{
    partial class Help_Base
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help_Base));
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtHelp, "txtHelp");
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            // 
            // Help_Base
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtHelp);
            resources.ApplyResources(this, "$this");
            this.Name = "Help_Base";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.TextBox txtHelp;
    }
}
