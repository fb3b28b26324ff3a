namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    partial class PopupWindow_Setup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupWindow_Setup));
            this.Palmlabel = new System.Windows.Forms.Label();
            this.Sensitivitylabel = new System.Windows.Forms.Label();
            this.PalmMinlabel = new System.Windows.Forms.Label();
            this.SensitivityMinlabel = new System.Windows.Forms.Label();
            this.PalmMaxLabel = new System.Windows.Forms.Label();
            this.SensitivityMaxlabel = new System.Windows.Forms.Label();
            this.OKBtnlabel = new System.Windows.Forms.Label();
            this.slider_Sensitvity = new TorbeVel.Component.Slider.Slider_Sensitvity();
            this.slider_PalmTrack = new TorbeVel.Component.Slider.Slider_PalmTrack();
            this.SuspendLayout();
            // 
            // Palmlabel
            // 
            resources.ApplyResources(this.Palmlabel, "Palmlabel");
            this.Palmlabel.BackColor = System.Drawing.Color.Transparent;
            this.Palmlabel.Name = "Palmlabel";
            // 
            // Sensitivitylabel
            // 
            resources.ApplyResources(this.Sensitivitylabel, "Sensitivitylabel");
            this.Sensitivitylabel.BackColor = System.Drawing.Color.Transparent;
            this.Sensitivitylabel.Name = "Sensitivitylabel";
            // 
            // PalmMinlabel
            // 
            this.PalmMinlabel.AutoEllipsis = true;
            this.PalmMinlabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.PalmMinlabel, "PalmMinlabel");
            this.PalmMinlabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PalmMinlabel.Name = "PalmMinlabel";
            // 
            // SensitivityMinlabel
            // 
            this.SensitivityMinlabel.AutoEllipsis = true;
            this.SensitivityMinlabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.SensitivityMinlabel, "SensitivityMinlabel");
            this.SensitivityMinlabel.Name = "SensitivityMinlabel";
            // 
            // PalmMaxLabel
            // 
            this.PalmMaxLabel.AutoEllipsis = true;
            this.PalmMaxLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.PalmMaxLabel, "PalmMaxLabel");
            this.PalmMaxLabel.Name = "PalmMaxLabel";
            // 
            // SensitivityMaxlabel
            // 
            this.SensitivityMaxlabel.AutoEllipsis = true;
            this.SensitivityMaxlabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.SensitivityMaxlabel, "SensitivityMaxlabel");
            this.SensitivityMaxlabel.Name = "SensitivityMaxlabel";
            // 
            // OKBtnlabel
            // 
            this.OKBtnlabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.OKBtnlabel, "OKBtnlabel");
            this.OKBtnlabel.Image = global::TorbeVel.Properties.Resources.button_s_N;
            this.OKBtnlabel.Name = "OKBtnlabel";
            this.OKBtnlabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OKBtnlabel_MouseDown);
            this.OKBtnlabel.MouseEnter += new System.EventHandler(this.OKBtnlabel_MouseEnter);
            this.OKBtnlabel.MouseLeave += new System.EventHandler(this.OKBtnlabel_MouseLeave);
            this.OKBtnlabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OKBtnlabel_MouseUp);
            // 
            // slider_Sensitvity
            // 
            this.slider_Sensitvity.BackColor = System.Drawing.Color.Transparent;
            this.slider_Sensitvity.BackgroundImage = global::TorbeVel.Properties.Resources.Sensitivity;
            resources.ApplyResources(this.slider_Sensitvity, "slider_Sensitvity");
            this.slider_Sensitvity.Name = "slider_Sensitvity";
            // 
            // slider_PalmTrack
            // 
            this.slider_PalmTrack.BackColor = System.Drawing.Color.Transparent;
            this.slider_PalmTrack.BackgroundImage = global::TorbeVel.Properties.Resources.PalmTrack;
            resources.ApplyResources(this.slider_PalmTrack, "slider_PalmTrack");
            this.slider_PalmTrack.Name = "slider_PalmTrack";
            // 
            // PopupWindow_Setup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cyan;
            this.BackgroundImage = global::TorbeVel.Properties.Resources.bg_pop_up_btn;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.OKBtnlabel);
            this.Controls.Add(this.SensitivityMaxlabel);
            this.Controls.Add(this.PalmMaxLabel);
            this.Controls.Add(this.SensitivityMinlabel);
            this.Controls.Add(this.PalmMinlabel);
            this.Controls.Add(this.slider_Sensitvity);
            this.Controls.Add(this.slider_PalmTrack);
            this.Controls.Add(this.Sensitivitylabel);
            this.Controls.Add(this.Palmlabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupWindow_Setup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Cyan;
            this.Activated += new System.EventHandler(this.PopupWindow_Setup_Activated);
            this.Deactivate += new System.EventHandler(this.PopupWindow_Setup_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Sensitivitylabel;
        private TorbeVel.Component.Slider.Slider_PalmTrack slider_PalmTrack;
        private TorbeVel.Component.Slider.Slider_Sensitvity slider_Sensitvity;
        private System.Windows.Forms.Label PalmMinlabel;
        private System.Windows.Forms.Label SensitivityMinlabel;
        private System.Windows.Forms.Label PalmMaxLabel;
        private System.Windows.Forms.Label SensitivityMaxlabel;
        private System.Windows.Forms.Label OKBtnlabel;
        private System.Windows.Forms.Label Palmlabel;
    }
}
