/*
 * Eleven-step slider for the system double-click time, with step 0 as 900ms and each step 70ms
 * shorter down to 200ms at step 10. The thumb's X position comes from the scale table. A click
 * beside the thumb or a drag of the thumb moves the step by one at a time. Each click or drag
 * release applies the time through SetDoubleClickTime and writes it to the current user's Control
 * Panel\Mouse DoubleClickSpeed value. A timer re-reads the system time every 500ms and moves the
 * thumb to match unless a drag is under way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using TorbeVel.Library;
using System.Threading;

namespace TorbeVel.Component.Slider
{
    public partial class ArtSlider_11_Level : UserControl
    {
        /// <summary>
        /// user32 imports: GetDoubleClickTime returns the current interval in milliseconds and
        /// SetDoubleClickTime sets it; the setter's result is not checked here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "GetDoubleClickTime")]
        public static extern int   GetDoubleClickTime() ;

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetDoubleClickTime")]
        public static extern int   SetDoubleClickTime( Int32 wCount ) ;

        /// <summary>
        /// Thumb X position for each of the 11 steps, roughly 23px apart. halfInterval is just over
        /// half a step, so dragging 12px moves the thumb one step, and the pointer, then at most
        /// 11px the other side of the moved thumb, does not move it back.
        /// </summary>
        private int[] scale = new int[] { -2, 21, 44, 67, 90, 113, 135, 158, 181, 204, 227 };
        private const int halfInterval = 12;

        /// <summary>
        /// True from a press on the thumb until its release; MouseMove only steps the thumb while
        /// it is set.
        /// </summary>
        private bool isDrag = false;

        /// <summary>
        /// Current step; it indexes scale, and every place that changes it keeps it within 0..10
        /// (900ms down to 200ms).
        /// </summary>
        private int index = 0;

        /// <summary>
        /// Pointer X inside the thumb at press time, compared with later positions by MouseMove.
        /// Being static, it is shared by every slider instance.
        /// </summary>
        public static int init_pressdown_x = 0;

        public ArtSlider_11_Level()
        {            
            // Polls every 500ms so the thumb follows click-speed changes made elsewhere. The Forms
            // timer ticks on the message loop, so picThumb already exists when the first tick
            // arrives. It is in components, so disposing the slider stops it.
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Timer messageTimer = new System.Windows.Forms.Timer(this.components);
            messageTimer.Interval = 500; 
            messageTimer.Tick += new System.EventHandler(this.Message_TimerEventProcess);
            messageTimer.Start();


            InitializeComponent();
            // Reads the system double-click time once so the thumb starts at the matching step.
            SetUiState();
        }



        public void Message_TimerEventProcess(Object sender, EventArgs e)
        {
            BrivelorRegistry.Period_GetClickSpeed();
            // A drag keeps its step until the release saves it.
            if (this.isDrag == false)
            {
                SetUiState();
            }
        }


        public void SetUiState()
        {
            // A time not in the table, for example 500ms, maps to step 6 (480ms), and the thumb
            // stays there until a click or drag saves 480ms.
            index = this.ClickSpeed_Time2Value(GetDoubleClickTime());

            this.picThumb.Location = new System.Drawing.Point(scale[index], 0);
        }

        private void ArtSlider_11_Level_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click right of the thumb's left edge moves one step right, anything else one
            // step left, whatever the distance. For example, at index 3 (X 67) a click at X 200
            // gives index 4, not the step under the pointer. pictureBox1 sits at (0,0) with the
            // control's size, so its e.X uses the same coordinates.
            if (e.X > this.scale[this.index])
            {
                if (index < 10)
                {
                    index++;
                }
            }
            else
            {
                if (index > 0)
                {
                    index--;
                }
            }
            this.picThumb.Location = new System.Drawing.Point(scale[this.index], 0);
            this.SaveDataToRegistry();
        }
        private void picThumb_MouseDown(object sender, MouseEventArgs e)
        {
            // The press position is relative to the thumb, so it runs from 0 to 24 across the 25px
            // image.
            init_pressdown_x = e.Location.X;
            this.isDrag = true;
            this.picThumb.Image = global::TorbeVel.Properties.Resources.Thumb_P;
        }

        private void picThumb_MouseHover(object sender, EventArgs e)
        {
            // do nothing
        }

        private void picThumb_MouseMove(object sender, MouseEventArgs e)
        {
            Point pos = e.Location;
            int offset = 0;

            if (isDrag == true)
            {
                //===========================================================================
                // Drag to right
                if (init_pressdown_x < pos.X)
                {
                    // Worked case: a press at X 10 and a move to X 22 gives an offset of 12, so
                    // the thumb steps right by about 23px. The same pointer then reads about X -1
                    // relative to the moved thumb, which is 11 left of the press, so no step back
                    // follows.
                    offset = pos.X - init_pressdown_x;
                    if (index < 10 && offset >= halfInterval)
                    {
                        this.picThumb.Visible = false;
                        this.picThumb.Location = new System.Drawing.Point(scale[++index], 0);
                        this.picThumb.Visible = true;
                    }
                }

                //===========================================================================
                // Drag to left
                else if (init_pressdown_x > pos.X)
                {
                    offset = init_pressdown_x - pos.X;
                    if (index > 0 && offset >= halfInterval)
                    {
                        this.picThumb.Visible = false;                        
                        this.picThumb.Location = new System.Drawing.Point(scale[--index], 0);
                        this.picThumb.Visible = true;
                    }
                }
            }
        }

        private void picThumb_MouseUp(object sender, MouseEventArgs e)
        {
            init_pressdown_x = 0;
            this.isDrag = false;
            this.picThumb.Image = global::TorbeVel.Properties.Resources.Thumb_N;

            // Saves even when no step changed, so a plain press and release on the thumb rewrites
            // the same time.
            this.SaveDataToRegistry();
        }

        private void picThumb_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image on leave even during a drag; MouseUp sets it again on
            // release.
            this.picThumb.Image = global::TorbeVel.Properties.Resources.Thumb_N;
        }

        private void SaveDataToRegistry()
        {
            // The new time is applied at once through user32 and also stored as a string, for
            // example index 4 stores "620".
            int clickSpeed = ClickSpeed_Value2Time(index);
            SetDoubleClickTime(clickSpeed);
            // CreateSubKey opens the key if it already exists and creates it otherwise, so the
            // write works in both cases.
            RegistryKey softwareKey = Registry.CurrentUser.CreateSubKey("Control Panel\\Mouse");
            softwareKey.SetValue("DoubleClickSpeed", clickSpeed.ToString(), RegistryValueKind.String);
            softwareKey.Close();
        }

        /// <summary>
        /// Follows 900 - 70 × Value for 0..10, for example 3 gives 690; any other value returns
        /// 480, the time for step 6.
        /// </summary>
        private int ClickSpeed_Value2Time(int Value)
        {
            switch (Value)
            {
                case 0:
                    return 900;
                case 1:
                    return 830;
                case 2:
                    return 760;
                case 3:
                    return 690;
                case 4:
                    return 620;
                case 5:
                    return 550;
                case 6:
                    return 480;
                case 7:
                    return 410;
                case 8:
                    return 340;
                case 9:
                    return 270;
                case 10:
                    return 200;
                default:
                    return 480;
            }
        }

        /// <summary>
        /// Exact inverse of ClickSpeed_Value2Time for its 11 times; any other time, such as 500,
        /// gives step 6.
        /// </summary>
        private int ClickSpeed_Time2Value(int Time)
        {
            switch (Time)
            {
                case 900:
                    return 0;
                case 830:
                    return 1;
                case 760:
                    return 2;
                case 690:
                    return 3;
                case 620:
                    return 4;
                case 550:
                    return 5;
                case 480:
                    return 6;
                case 410:
                    return 7;
                case 340:
                    return 8;
                case 270:
                    return 9;
                case 200:
                    return 10;
                default:
                    return 6;
            }
        }

        private void picThumb_MouseEnter(object sender, EventArgs e)
        {
            // Hover image; MouseDown replaces it with the pressed image.
            this.picThumb.Image = global::TorbeVel.Properties.Resources.Thumb_H;

        }



    }
}
