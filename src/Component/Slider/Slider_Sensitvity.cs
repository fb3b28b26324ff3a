/*
 * A seven-step slider that keeps its step in the byte index and moves picThumb to the matching
 * scale x position itself rather than through a property. Track clicks step toward the click, and
 * thumb drags step once per halfInterval of pointer travel. Both clicks and drag releases store
 * the step through SaveDataToRegistry. SetUiState and SaveDataToRegistry are virtual, and scale,
 * index and the thumb are protected, so a subclass can reuse the click and drag logic with another
 * setting.
 */
using TorbeVel.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.Slider
{
    public class Slider_Sensitvity : UserControl
    {
        // Slider control
        bool isDrag = false;
        protected byte index;
        /// <summary>
        /// This holds seven positions for steps 0 to 6. The literal 6 in the handlers is the last
        /// index of this array and must change with it.
        /// </summary>
        protected int[] scale = { -5, 24, 53, 83, 112, 141, 170 };
        private int halfInterval = 22;
        public int init_pressdown_x;

        public Graphics graphics;
        public float dpiX = 96;
        public float dpiY = 96;

        private IContainer components = null;
        private PictureBox pictureBox1;
        protected PictureBox picThumb;

        public Slider_Sensitvity()
        {
            //initial slider
            InitializeComponent();

            // SetUiState is virtual and is called from this constructor, so an override runs
            // before a subclass constructor body has set its own fields.
            SetUiState();
        }

        public virtual void SetUiState()
        {
            // Nothing clamps here, so the stored value must already lie in 0 to 6 or the scale
            // lookup throws.
            index = Convert.ToByte(BrivelorRegistry.RegUserSetting.Slider.STV);
            picThumb.Location = new Point(scale[index], 0);

        }

        private void Slider_Sensitvity_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.X > scale[index])
            {
                // The explicit bound keeps index inside the array. A click past the thumb at step
                // 6 leaves it there but still saves.
                if (index < 6) index += 1;
            }
            else
            {
                if (index > 0) index -= 1;
            }
            
            picThumb.Location = new Point(scale[index], 0);            
            SaveDataToRegistry();
            MainForm.isBlockClickOnce = false;            
        }
       
        private void picThumb_MouseDown(object sender, MouseEventArgs e)
        {
            init_pressdown_x = e.Location.X;
            isDrag = true;
            picThumb.Image = TorbeVel.Properties.Resources.Thumb_P;
            MainForm.isBlockClickOnce = false;
        }


        private void picThumb_MouseMove(object sender, MouseEventArgs e)
        {
            Point ptn = e.Location;
            int abs_width = 0;
            if (isDrag == true)
            {

                if (init_pressdown_x < ptn.X)
                {
                    abs_width = ptn.X - init_pressdown_x;
                    if (index < 6 && abs_width >= halfInterval)
                    {
                        // Each step puts the image back to Thumb_N, so the pressed image set in
                        // MouseDown is replaced after the first step even though the drag
                        // continues.
                        picThumb.Image = null;
                        picThumb.Location = new Point(scale[++index], 0);
                        picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
                    }
                }
                else
                {
                    abs_width = init_pressdown_x - ptn.X;
                    if (index > 0 && abs_width >= halfInterval)
                    {
                        picThumb.Image = null;
                        picThumb.Location = new Point(scale[--index], 0);
                        picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
                    }
                }
            }
        }

        private void picThumb_MouseUp(object sender, MouseEventArgs e)
        {
            init_pressdown_x = 0;
            isDrag = false;
            picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
            SaveDataToRegistry();
        }

        private void picThumb_MouseLeave(object sender, EventArgs e)
        {
            picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
        }

        private void picThumb_MouseEnter(object sender, EventArgs e)
        {
            picThumb.Image = TorbeVel.Properties.Resources.Thumb_H;
        }

        protected virtual void SaveDataToRegistry()
        {
            BrivelorRegistry.Scroll_Speed = index;//0 ~ 6
            BrivelorRegistry.SaveDataToRegistry_CALDARO(new string[] { "STV_Slider" }, new object[] { index }, 1);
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
            this.picThumb = new PictureBox();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.picThumb)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // picThumb
            // 
            this.picThumb.BackColor = Color.Transparent;
            this.picThumb.BackgroundImageLayout = ImageLayout.None;
            this.picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
            this.picThumb.Location = new Point(83, 0);
            this.picThumb.Margin = new Padding(0);
            this.picThumb.Name = "picThumb";
            this.picThumb.Size = new Size(25, 31);
            this.picThumb.TabIndex = 1;
            this.picThumb.TabStop = false;
            this.picThumb.MouseDown += new MouseEventHandler(this.picThumb_MouseDown);
            this.picThumb.MouseEnter += new EventHandler(this.picThumb_MouseEnter);
            this.picThumb.MouseLeave += new EventHandler(this.picThumb_MouseLeave);
            this.picThumb.MouseMove += new MouseEventHandler(this.picThumb_MouseMove);
            this.picThumb.MouseUp += new MouseEventHandler(this.picThumb_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(192, 35);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new MouseEventHandler(this.Slider_Sensitvity_MouseClick);
            // 
            // Slider_Sensitvity
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.pictureBox1);
            this.Font = new Font("Microsoft Sans Serif", 9F);
            this.Margin = new Padding(0);
            this.Name = "Slider_Sensitvity";
            this.Size = new Size(192, 35);
            this.MouseClick += new MouseEventHandler(this.Slider_Sensitvity_MouseClick);
            ((ISupportInitialize)(this.picThumb)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
