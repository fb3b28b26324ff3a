/*
 * Adds a dropdown button label, comb_base_label, to the checkbox row, with its own normal, hover
 * and pressed images in left-to-right and right-to-left versions. Entering the button also runs
 * the base row's hover logic, and pressing it clears MainForm.isBlockClickOnce. When the control
 * loads, the caption font is shrunk until the text fits beside the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorbeVel.Library;
using TorbeVel.Properties;
using TorbeVel.Component.FunctionBlock.Item.ListPanel;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public class FunctionItem_ComboBox : FunctionItem_Base
    {
        public FunctionItem_ComboBox()
        {
            this.InitializeComponent();
            if (MainForm.lang.IsRightToLeft)
            {
                // In right-to-left layouts the button sits near the left edge, at x 8.
                this.comb_base_label.Left = 8;
                this.comb_base_label.Image = Resources.dropdown_N_RtoL;
                return;
            }
            this.comb_base_label.Image = Resources.dropdown_N;
        }

        protected void btnComboBox_MouseLeave(object sender, EventArgs e)
        {
            if (MainForm.lang.IsRightToLeft)
            {
                this.comb_base_label.Image = Resources.dropdown_N_RtoL;
                return;
            }
            this.comb_base_label.Image = Resources.dropdown_N;
        }

        protected void btnComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (MainForm.lang.IsRightToLeft)
            {
                this.comb_base_label.Image = Resources.dropdown_P_RtoL;
            }
            else
            {
                this.comb_base_label.Image = Resources.dropdown_P;
            }
            // Because the flag is cleared here, a Click handler that sets it afterwards, as the
            // drag mode item does, causes exactly the next row mouse up to be skipped.
            MainForm.isBlockClickOnce = false;
        }

        protected void btnComboBox_MouseEnter(object sender, EventArgs e)
        {
            if (MainForm.isMainFormActive)
            {
                this.FunctionItem_Base_MouseEnter(sender, e);
                if (MainForm.lang.IsRightToLeft)
                {
                    this.comb_base_label.Image = Resources.dropdown_H_RtoL;
                    return;
                }
                this.comb_base_label.Image = Resources.dropdown_H;
            }
        }
        private void FunctionItem_ComboBox_Load(object sender, EventArgs e)
        {
            this.ReFitFontSize();
        }

        /// <summary>
        /// Shrinks the caption one point at a time, at most 20 times, until the measured text plus
        /// padding fits before the button. For example, in a left-to-right layout with the button
        /// at x 150 and left padding 5, text that is 160 wide at 12 pt does not fit, so 11 pt is
        /// tried next.
        /// </summary>
        private void ReFitFontSize()
        {
            SizeF sizeF = default(SizeF);
            Graphics graphics = this.lblCheckBox.CreateGraphics();
            for (int i = 0; i < 20; i++)
            {
                sizeF = graphics.MeasureString(this.lblCheckBox.Text, this.lblCheckBox.Font);
                if (MainForm.lang.IsRightToLeft)
                {
                    // In right-to-left layouts the text, the label's right padding and the
                    // button's width together must fit in the distance from the button's left edge
                    // to the row's right edge.
                    if (sizeF.Width + (this.lblCheckBox.Padding.Right + this.comb_base_label.Width) <= this.Width - this.comb_base_label.Left)
                    {
                        break;
                    }
                    this.lblCheckBox.Font = new Font(this.lblCheckBox.Font.FontFamily, this.lblCheckBox.Font.Size - 1f, GraphicsUnit.Point);
                }
                else
                {
                    if (sizeF.Width + this.lblCheckBox.Padding.Left <= this.comb_base_label.Left)
                    {
                        break;
                    }
                    this.lblCheckBox.Font = new Font(this.lblCheckBox.Font.FontFamily, this.lblCheckBox.Font.Size - 1f, GraphicsUnit.Point);
                }
            }
            graphics.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moving comb_base_label to child index 0 last puts it in front of both the caption and
        /// the check image.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FunctionItem_ComboBox));
            this.comb_base_label = new Label();
            ((ISupportInitialize)this.picCheckBox).BeginInit();
            base.SuspendLayout();
            this.lblCheckBox.AutoEllipsis = true;
            resources.ApplyResources(this.lblCheckBox, "lblCheckBox");
            resources.ApplyResources(this.comb_base_label, "comb_base_label");
            this.comb_base_label.AutoEllipsis = true;
            this.comb_base_label.Image = Resources.dropdown_N;
            this.comb_base_label.Name = "comb_base_label";
            this.comb_base_label.MouseDown += new MouseEventHandler(this.btnComboBox_MouseDown);
            this.comb_base_label.MouseEnter += new EventHandler(this.btnComboBox_MouseEnter);
            this.comb_base_label.MouseLeave += new EventHandler(this.btnComboBox_MouseLeave);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.comb_base_label);
            base.Name = "FunctionItem_ComboBox";
            base.Load += new EventHandler(this.FunctionItem_ComboBox_Load);
            base.Controls.SetChildIndex(this.lblCheckBox, 0);
            base.Controls.SetChildIndex(this.picCheckBox, 0);
            base.Controls.SetChildIndex(this.comb_base_label, 0);
            ((ISupportInitialize)this.picCheckBox).EndInit();
            base.ResumeLayout(false);
        }
        private IContainer components;

        protected Label comb_base_label;
    }
}
