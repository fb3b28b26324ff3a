/*
 * A six-step slider: a thumb image sits at one of the fixed x positions in scale, and the current
 * step is kept in index behind Value. Clicks on the track move one step toward the click, and
 * dragging the thumb moves one step per halfInterval pixels of travel from the press point. The
 * step is loaded from BrivelorRegistry settings when the control is built, and written back after
 * each click and each drag release.
 */
using TorbeVel.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.Slider
{
    public class Slider_PalmTrack : UserControl
    {
        // Slider control
        bool isDrag = false;
        int index;
        protected int MaxValue = 5;
        /// <summary>
        /// Value indexes this array directly, so it needs MaxValue + 1 entries.
        /// </summary>
        private int[] scale = { -5, 30, 65, 100, 135, 170 };
        private int halfInterval = 22;
        public int init_pressdown_x;
        public float dpiX = 96;
        public float dpiY = 96;

        private IContainer components = null;
        private PictureBox pictureBox1;
        private PictureBox picThumb;

        /// <summary>
        /// The setter clamps before indexing scale, so Value += 1 at step 5 stays at 5.
        /// </summary>
        public int Value
        {
            get
            {
                return index;
            }
            set
            {
                if (value < 0) value = 0;
                else if (value > MaxValue) value = MaxValue;
                index = value;
                picThumb.Location = new Point(scale[value], 0);
            }
        }

        public Slider_PalmTrack()
        {
            InitializeComponent();

            SetUiState();
        }

        public void SetUiState()
        {
            // The setter's clamping places a stored 9 at step 5.
            Value = Convert.ToByte(BrivelorRegistry.RegUserSetting.Slider.PalmTrack);
        }

        private void Slider_PalmTrack_MouseClick(object sender, MouseEventArgs e)
        {
            // pictureBox1 covers the control from 0,0, so both senders report the same x. A click
            // at 120 with the thumb at step 2 (x 65) moves it to step 3.
            if (e.X > scale[Value])
            {
                Value += 1;
            }
            else
            {
                Value -= 1;
            }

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

                // e.Location is relative to picThumb, which moves with each step, while
                // init_pressdown_x stays put. Pressing at 10 and reaching 32 steps right and the
                // thumb shifts 35, so the pointer then reads -3 and another step needs more
                // travel.
                if (init_pressdown_x < ptn.X)
                {
                    abs_width = ptn.X - init_pressdown_x;
                    if (index < MaxValue && abs_width >= halfInterval)
                    {
                        Value += 1;
                    }
                }
                else
                {
                    abs_width = init_pressdown_x - ptn.X;
                    if (index > 0 && abs_width >= halfInterval)
                    {
                        Value -= 1;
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

        private void SaveDataToRegistry()
        {
            // Writes the same index both to Scroll_Speed and to the "Palm_Slider" entry.
            BrivelorRegistry.Scroll_Speed = index;//0 ~ Max

            BrivelorRegistry.SaveDataToRegistry_CALDARO(new string[] { "Palm_Slider" }, new object[] { index }, 1);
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
            this.picThumb.ImeMode = ImeMode.NoControl;
            this.picThumb.InitialImage = TorbeVel.Properties.Resources.Thumb_N;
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
            this.pictureBox1.ImeMode = ImeMode.NoControl;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(192, 35);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new MouseEventHandler(this.Slider_PalmTrack_MouseClick);
            // 
            // Slider_PalmTrack
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.pictureBox1);
            this.Font = new Font("Microsoft Sans Serif", 9F);
            this.Margin = new Padding(0);
            this.Name = "Slider_PalmTrack";
            this.Size = new Size(192, 35);
            this.MouseClick += new MouseEventHandler(this.Slider_PalmTrack_MouseClick);
            ((ISupportInitialize)(this.picThumb)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
