/*
 * Base control that pairs a title label with a label drawn as an image button, for subclasses such
 * as FunctionItem_Setup. The button swaps between normal, hover and pressed images on mouse
 * events. In right-to-left mode the constructor mirrors the button's horizontal position. On Load
 * the title font is shrunk until the text fits beside the button. Subclasses set the texts and the
 * click handling through the two protected labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public class FunctionItem_Button : UserControl
    {
        #region Variable

        private System.ComponentModel.IContainer components = null;
        protected Label lblTitle;
        protected Label button_label;

        #endregion

        #region Initialize

        public FunctionItem_Button()
        {
            InitializeComponent();

            #region Right To Left
            // Runs before any derived constructor, so a subclass can override the mirrored
            // position afterward, as FunctionItem_Setup does.
            if (MainForm.lang.IsRightToLeft == true)
            {
                // In right-to-left layouts the button is mirrored to the left side, its gap from
                // the right edge becoming its gap from the left edge. Derived classes may
                // reposition it afterward, as FunctionItem_Setup does.
                button_label.Left = Width - (button_label.Left + button_label.Width);
            }
            #endregion
        }

        #endregion

        #region UI Event

        private void button_label_MouseLeave(object sender, EventArgs e)
        {
            button_label.Image = Properties.Resources.button_N;
        }

        private void button_label_MouseEnter(object sender, EventArgs e)
        {
            button_label.Image = Properties.Resources.button_H;
        }

        private void button_label_MouseDown(object sender, MouseEventArgs e)
        {
            button_label.Image = Properties.Resources.button_P;
        }

        #endregion

        #region UI Event

        /// <summary>
        /// Load fires after derived constructors have set localized text and scaled fonts, so the
        /// measurement uses the final title.
        /// </summary>
        private void FunctionItem_Button_Load(object sender, EventArgs e)
        {
            ReFitFontSize();
        }

        #endregion

        #region Method

        /// <summary>
        /// Shrinks the title font by 0.1 pt per step until the measured text fits beside the
        /// button, in at most 20 steps. A title that still doesn't fit ends at most 2.0 pt smaller,
        /// e.g. 10 pt stops at 8 pt.
        /// </summary>
        private void ReFitFontSize()
        {
            SizeF tmp = new SizeF();
            Graphics gr = lblTitle.CreateGraphics();

            for (int times = 0; times < 20; times++)
            {
                tmp = gr.MeasureString(lblTitle.Text, lblTitle.Font);
                if (MainForm.lang.IsRightToLeft == true)
                {
                    // In right-to-left mode the room is the gap from the button's right edge to
                    // the control's right edge. For example, width 300, button left 8 and width
                    // 100 leave 192 px for the text plus right padding.
                    if (tmp.Width + lblTitle.Padding.Right > Width - (button_label.Left + button_label.Width))
                    {
                        lblTitle.Font = new Font(lblTitle.Font.FontFamily, lblTitle.Font.Size - 0.1f, GraphicsUnit.Point);
                        continue;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    // In left-to-right mode the text plus left padding must end before the
                    // button's left edge.
                    if (tmp.Width + lblTitle.Padding.Left > button_label.Left)
                    {
                        lblTitle.Font = new Font(lblTitle.Font.FontFamily, lblTitle.Font.Size - 0.1f, GraphicsUnit.Point);
                        continue;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // Releases the Graphics obtained from CreateGraphics.
            gr.Dispose();
        }

        #endregion

        #region Component Designer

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionItem_Button));
            this.lblTitle = new Label();
            this.button_label = new Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // button_label
            // 
            resources.ApplyResources(this.button_label, "button_label");
            this.button_label.AutoEllipsis = true;
            this.button_label.Image = TorbeVel.Properties.Resources.button_N;
            this.button_label.Name = "button_label";
            this.button_label.MouseDown += new MouseEventHandler(this.button_label_MouseDown);
            this.button_label.MouseEnter += new EventHandler(this.button_label_MouseEnter);
            this.button_label.MouseLeave += new EventHandler(this.button_label_MouseLeave);
            // 
            // FunctionItem_Button
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.button_label);
            this.Controls.Add(this.lblTitle);
            this.Name = "FunctionItem_Button";
            this.Load += new EventHandler(this.FunctionItem_Button_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
