/*
 * Borderless, top-most popup holding palm-tracking and sensitivity sliders, their min/max captions
 * and an image-drawn OK button; cyan is the transparency key, so cyan pixels show through. The
 * constructor applies right-to-left layout if needed, localizes every label and scales each font
 * by DPIOffset. The OK label swaps normal, hover and pressed images in its mouse handlers and
 * closes the form on release. Activation pulls the window back inside the screen's working area,
 * and deactivation closes it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    public partial class PopupWindow_Setup : Form
    {
        public PopupWindow_Setup()
        {
            InitializeComponent();

            //===================================================================
            // Condition. For RTL  ( Persian or Arabi )
            if (MainForm.lang.IsRightToLeft)
            {
                // RightToLeftLayout only mirrors a form when RightToLeft is also Yes, so both are
                // set together.
                this.RightToLeftLayout = true;
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                // Each max/min caption pair trades horizontal positions; their Top values stay as
                // designed.
                SwapLocation(PalmMaxLabel ,PalmMinlabel);
                SwapLocation(SensitivityMaxlabel ,SensitivityMinlabel);
               
            }
            //===================================================================

            MainForm.lang.LoadLang(OKBtnlabel, "PopupWindow_Setup_OKBtn");
            MainForm.lang.LoadLang(Palmlabel, "PopupWindow_Setup_Palm");
            MainForm.lang.LoadLang(PalmMaxLabel, "PopupWindow_Setup_Palm_Max");
            MainForm.lang.LoadLang(PalmMinlabel, "PopupWindow_Setup_Palm_Min");
            MainForm.lang.LoadLang(Sensitivitylabel, "PopupWindow_Setup_Sensitivity");
            MainForm.lang.LoadLang(SensitivityMaxlabel, "PopupWindow_Setup_Sensitivity_Max");
            MainForm.lang.LoadLang(SensitivityMinlabel, "PopupWindow_Setup_Sensitivity_Min");

            // Fonts are rebuilt after LoadLang with the same family and style and a multiplied
            // size, for example 9pt with an offset of 1.25 becomes 11.25pt.
            OKBtnlabel.Font = new Font(OKBtnlabel.Font.FontFamily, OKBtnlabel.Font.Size * BrivelorRegistry.DPIOffset, OKBtnlabel.Font.Style);
            Palmlabel.Font = new Font(Palmlabel.Font.FontFamily, Palmlabel.Font.Size * BrivelorRegistry.DPIOffset, Palmlabel.Font.Style);
            PalmMaxLabel.Font = new Font(PalmMaxLabel.Font.FontFamily, PalmMaxLabel.Font.Size * BrivelorRegistry.DPIOffset, PalmMaxLabel.Font.Style);
            PalmMinlabel.Font = new Font(PalmMinlabel.Font.FontFamily, PalmMinlabel.Font.Size * BrivelorRegistry.DPIOffset, PalmMinlabel.Font.Style);
            Sensitivitylabel.Font = new Font(Sensitivitylabel.Font.FontFamily, Sensitivitylabel.Font.Size * BrivelorRegistry.DPIOffset, Sensitivitylabel.Font.Style);
            SensitivityMaxlabel.Font = new Font(SensitivityMaxlabel.Font.FontFamily, SensitivityMaxlabel.Font.Size * BrivelorRegistry.DPIOffset, SensitivityMaxlabel.Font.Style);
            SensitivityMinlabel.Font = new Font(SensitivityMinlabel.Font.FontFamily, SensitivityMinlabel.Font.Size * BrivelorRegistry.DPIOffset, SensitivityMinlabel.Font.Style);
        }

        //===================================================================
        // Extension Function
        void SwapLocation(Control f1, Control f2)
        {
            // Only Left is exchanged, so two captions of different widths keep their own widths at
            // each other's X position.
            int pos = f1.Left;
            f1.Left = f2.Left;
            f2.Left = pos;
        }
        //===================================================================
        // Event Handler
        private void OKBtnlabel_MouseDown(object sender, MouseEventArgs e)
        {
            this.OKBtnlabel.Image = global::TorbeVel.Properties.Resources.button_s_P;
        }

        private void OKBtnlabel_MouseEnter(object sender, EventArgs e)
        {
            this.OKBtnlabel.Image = global::TorbeVel.Properties.Resources.button_s_H;
        }

        private void OKBtnlabel_MouseLeave(object sender, EventArgs e)
        {
            this.OKBtnlabel.Image = global::TorbeVel.Properties.Resources.button_s_N;
        }

        private void OKBtnlabel_MouseUp(object sender, MouseEventArgs e)
        {
            // The hover image is shown on release because the pointer is still over the button;
            // the main form's click-block flag is cleared before the popup closes.
            this.OKBtnlabel.Image = global::TorbeVel.Properties.Resources.button_s_H;
            MainForm.isBlockClickOnce = false;
            this.Close();
        }

        private void PopupWindow_Setup_Activated(object sender, EventArgs e)
        {
            MainForm.isMainFormActive = true;
            // Moves the window up by its overflow, for example a Bottom of 1100 against a
            // working-area bottom of 1040 moves it up 60px. The horizontal check then pulls it
            // left by any right overflow, or, only when there is none, clamps a negative Left to
            // 0.
            if( this.Bottom > System.Windows.Forms.SystemInformation.WorkingArea.Bottom  )
            {
                this.Top = this.Top - (this.Bottom - System.Windows.Forms.SystemInformation.WorkingArea.Bottom);
            }
            if( this.Right > System.Windows.Forms.SystemInformation.WorkingArea.Right  )
            {
                this.Left = this.Left - (this.Right - System.Windows.Forms.SystemInformation.WorkingArea.Right);
            }
            else if(this.Left < 0) 
            {
                this.Left = 0;                
            }
        }

        private void PopupWindow_Setup_Deactivate(object sender, EventArgs e)
        {
            // Deactivation closes the popup; the main-form flag is set to true here exactly as on
            // activation.
            MainForm.isMainFormActive = true;
            this.Close();
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            //===================================================================
            // Condition. For RTL  ( Persian or Arabi )
            if (MainForm.lang.IsRightToLeft)
            {
                // In right-to-left mode the background image is drawn again after the base
                // painting, into a fixed 423×150 rectangle at the origin. Each read of the resource
                // is a new bitmap, so it is disposed after drawing.
                using (Image bg = global::TorbeVel.Properties.Resources.bg_pop_up_btn)
                {
                    // The rectangle is a fixed 423×150 rather than the form's current client size.
                    Rectangle r = new Rectangle(0, 0, 423, 150);
                    e.Graphics.DrawImage(bg, r);
                }
            }
            //===================================================================
        }
    }
}
