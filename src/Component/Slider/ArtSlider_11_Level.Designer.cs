namespace TorbeVel.Component.Slider
{
    partial class ArtSlider_11_Level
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
            this.picThumb = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picThumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // picThumb
            // 
            this.picThumb.BackColor = System.Drawing.Color.Transparent;
            this.picThumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picThumb.Image = global::TorbeVel.Properties.Resources.Thumb_N;
            this.picThumb.Location = new System.Drawing.Point(67, 0);
            this.picThumb.Margin = new System.Windows.Forms.Padding(0);
            this.picThumb.Name = "picThumb";
            this.picThumb.Size = new System.Drawing.Size(25, 31);
            this.picThumb.TabIndex = 0;
            this.picThumb.TabStop = false;
            this.picThumb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picThumb_MouseDown);
            this.picThumb.MouseEnter += new System.EventHandler(this.picThumb_MouseEnter);
            this.picThumb.MouseLeave += new System.EventHandler(this.picThumb_MouseLeave);
            this.picThumb.MouseHover += new System.EventHandler(this.picThumb_MouseHover);
            this.picThumb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picThumb_MouseMove);
            this.picThumb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picThumb_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::TorbeVel.Properties.Resources.click_speed;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(252, 35);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ArtSlider_11_Level_MouseClick);
            // 
            // ArtSlider_11_Level
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::TorbeVel.Properties.Resources.click_speed;
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ArtSlider_11_Level";
            this.Size = new System.Drawing.Size(252, 35);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ArtSlider_11_Level_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.picThumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picThumb;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
