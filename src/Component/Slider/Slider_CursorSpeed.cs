using TorbeVel.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.Slider
{
    /// <summary>
    /// The system pointer speed in eleven steps (0 to 10). Step n is Windows' speed 2n, and step
    /// 0 its slowest speed 1, as the ticks of Windows' own pointer speed slider.
    /// </summary>
    public class Slider_CursorSpeed : UserControl
    {
        bool isDrag = false;
        int index;
        private int[] scale = { -5, 13, 30, 48, 65, 83, 100, 118, 135, 153, 170 };
        private int halfInterval = 10;
        public int init_pressdown_x;

        private IContainer components = null;
        private PictureBox pictureBox1;
        private PictureBox picThumb;

        public Slider_CursorSpeed()
        {
            InitializeComponent();

            SetUiState();
        }

        public void SetUiState()
        {
            uint speed = 0;
            BrivelorRegistry.SystemParametersInfo(SPI.SPI_GETMOUSESPEED, 0, ref speed, SPIF.None);
            index = Math.Min((int)speed / 2, 10);
            picThumb.Location = new Point(scale[index], 0);
        }

        private void Slider_CursorSpeed_MouseClick(object sender, MouseEventArgs e)
        {
            // One step per click, toward the clicked side of the thumb's left edge.
            if (e.X > scale[index])
            {
                if (index < 10) index += 1;
            }
            else
            {
                if (index > 0) index -= 1;
            }

            picThumb.Location = new Point(scale[index], 0);
            SaveDataToSystem();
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
            if (isDrag == true)
            {
                if (init_pressdown_x < e.X)
                {
                    if (index < 10 && e.X - init_pressdown_x >= halfInterval)
                    {
                        picThumb.Location = new Point(scale[++index], 0);
                    }
                }
                else
                {
                    if (index > 0 && init_pressdown_x - e.X >= halfInterval)
                    {
                        picThumb.Location = new Point(scale[--index], 0);
                    }
                }
            }
        }

        private void picThumb_MouseUp(object sender, MouseEventArgs e)
        {
            init_pressdown_x = 0;
            isDrag = false;
            picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
            // Drag steps are applied only here on release.
            SaveDataToSystem();
        }

        private void picThumb_MouseLeave(object sender, EventArgs e)
        {
            picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
        }

        private void picThumb_MouseEnter(object sender, EventArgs e)
        {
            picThumb.Image = TorbeVel.Properties.Resources.Thumb_H;
        }

        private void SaveDataToSystem()
        {
            int speed = Math.Max(1, index * 2);
            BrivelorRegistry.SystemParametersInfo(SPI.SPI_SETMOUSESPEED, 0, new IntPtr(speed), SPIF.SPIF_UPDATEINIFILE | SPIF.SPIF_SENDCHANGE);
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
            this.picThumb.Image = TorbeVel.Properties.Resources.Thumb_N;
            this.picThumb.Margin = new Padding(0);
            this.picThumb.Name = "picThumb";
            this.picThumb.Size = new Size(25, 31);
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
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(192, 35);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new MouseEventHandler(this.Slider_CursorSpeed_MouseClick);
            // 
            // Slider_CursorSpeed
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.pictureBox1);
            this.Margin = new Padding(0);
            this.Name = "Slider_CursorSpeed";
            this.Size = new Size(192, 35);
            this.MouseClick += new MouseEventHandler(this.Slider_CursorSpeed_MouseClick);
            ((ISupportInitialize)(this.picThumb)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
