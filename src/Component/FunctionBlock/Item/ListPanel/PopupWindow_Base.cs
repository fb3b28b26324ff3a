/*
 * A borderless, topmost three-row chooser form. Clicking a label runs FunctionSelected, which
 * marks exactly one row, shows that row's check picture, stores the row's text and raises
 * ClickItem with the text and the 1-based row index; the form then closes. Hover highlighting is
 * tracked in static fields, so every popup instance shares that state. Subclasses load their label
 * text and fonts and then call ReLabelWidth, which widens the rows and the form to fit the widest
 * label and builds the cached background. The form keeps itself inside the working area when
 * activated and closes when it loses activation.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    public class PopupWindow_Base : Form
    {
        public delegate void ClickItemHandler(string Title, uint Value);

        public bool bCanShow = true;
        /// <summary>
        /// Within panelFirst_MouseEnter, this is true when the row just entered is the row already
        /// tracked in func_value, and false when the hover moved to a different row.
        /// </summary>
        private bool bEnter = false;

        /// <summary>
        /// Holds the background bitmap that MakeBackGroundImage builds once, which is then reused
        /// for painting. Dispose releases it.
        /// </summary>
        private Image bg;
        ClickItemHandler clickItemHandler;
        public bool IsTwoRow { get; set; }

        /// <summary>
        /// Lock-free add and remove. If another thread changes clickItemHandler between the read and
        /// the swap, CompareExchange returns the new value and the loop retries, so no subscription
        /// is lost.
        /// </summary>
        public event ClickItemHandler ClickItem 
        {
            add 
            {
                ClickItemHandler tmp = clickItemHandler;
                ClickItemHandler comparand;
                do
                {
                    comparand = tmp;
                    ClickItemHandler value2 = (ClickItemHandler) Delegate.Combine(comparand, value);
                    tmp = Interlocked.CompareExchange<ClickItemHandler>(ref clickItemHandler, value2, comparand);
                }
                while (tmp != comparand);
            }
            remove 
            {
                ClickItemHandler tmp = clickItemHandler;
                ClickItemHandler comparand;
                do
                {
                    comparand = tmp;
                    ClickItemHandler value2 = (ClickItemHandler) Delegate.Remove(comparand, value);
                    tmp = Interlocked.CompareExchange<ClickItemHandler>(ref clickItemHandler, value2, comparand);
                }
                while (tmp != comparand);
            }
        }
        /// <summary>
        /// Holds the text of the most recently selected row. An index outside 1..3 leaves it
        /// unchanged.
        /// </summary>
        protected string returnText = string.Empty;
        public string ReturnText
        {
            get
            {
                return returnText;
            }
        }
        /// <summary>
        /// FunctionSelected sets at most one of these flags. They drive the check pictures and
        /// CurrentIndex.
        /// </summary>
        protected bool bCheckFirst = false;
        protected bool bCheckSecond = false;
        protected bool bCheckThird = false;

        /// <summary>
        /// Returns the 1-based selected row, checking the rows in order, or 0 when no row is
        /// marked.
        /// </summary>
        public uint CurrentIndex
        {
            get
            {
                if (bCheckFirst == true)
                    return 1;
                if (bCheckSecond == true)
                    return 2;
                if (bCheckThird == true)
                    return 3;

                return 0;
            }
        }
        public PopupWindow_Base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This also raises ClickItem, because FunctionSelected invokes the handler even while only
        /// restoring a stored selection.
        /// </summary>
        public virtual void InitUi(uint selectedItem)
        {
            this.FunctionSelected(selectedItem);
        }

        /// <summary>
        /// The selection and event happen before Close, so subscribers can read ReturnText and
        /// CurrentIndex before the form goes away.
        /// </summary>
        protected void lblFirst_Click(object sender, EventArgs e)
        {
            this.FunctionSelected(1);
            MainForm.isBlockClickOnce = false;
            base.Close();
        }

        protected void lblSecond_Click(object sender, EventArgs e)
        {
            this.FunctionSelected(2);
            MainForm.isBlockClickOnce = false;
            base.Close();
        }

        protected void lblThird_Click(object sender, EventArgs e)
        {
            this.FunctionSelected(3);
            MainForm.isBlockClickOnce = false;
            base.Close();
        }

        /// <summary>
        /// A click on the form outside the labels closes the popup without changing the selection.
        /// </summary>
        private void PopupWindow_Base_Click(object sender, EventArgs e)
        {
            MainForm.isBlockClickOnce = false;
            base.Close();
        }

        /// <summary>
        /// Clears all three flags first, so at most one row stays marked. With index 0 or any value
        /// above 3, no row is marked and every check picture is hidden, but the handler is still
        /// called with the old returnText and that index.
        /// </summary>
        private void FunctionSelected(uint index)
        {
            this.bCheckFirst = false;
            this.bCheckSecond = false;
            this.bCheckThird = false;
            if (index == 1)
            {
                this.bCheckFirst = true;
                this.returnText = this.lblFirst.Text;
            }
            else if (index == 2)
            {
                this.bCheckSecond = true;
                this.returnText = this.lblSecond.Text;
            }
            else if (index == 3)
            {
                this.bCheckThird = true;
                this.returnText = this.lblThird.Text;
            }
            this.picFirst.Visible = this.bCheckFirst;
            this.picSecond.Visible = this.bCheckSecond;
            this.picThird.Visible = this.bCheckThird;
            if (this.clickItemHandler != null)
            {
                this.clickItemHandler(this.returnText, index);
            }
        }
        #region simulate touchpad bar pressed
        /// <summary>
        /// Stores the hovered row as 0, 1 or 2, with 99 meaning no row is tracked yet. Because the
        /// field is static, all popup instances share it and it keeps its value after a popup
        /// closes.
        /// </summary>
        public static int func_value = 99;     //reset to default=99
        /// <summary>
        /// These hold the sender and event arguments from the last time the tracked hover row
        /// changed.
        /// </summary>
        public static object tmp_obj = null;
        public static EventArgs tmp_e = null;

        /// <summary>
        /// Maps the sender's panel (a panel itself, or a label's parent panel) to a row 0..2. A
        /// name matching none leaves the row at 0. When the hover moves to another row, the
        /// previous row's highlight is cleared before the new one is drawn, so only one row shows
        /// the hover image.
        /// </summary>
        private void panelFirst_MouseEnter(object sender, EventArgs e)
        {
            Control tmp = (Control)sender;
            // A label's own name does not identify its row, so for a label the row is taken from
            // the parent panel's name.
            string tmp_parent = (tmp is Panel) ? tmp.Name : tmp.Parent.Name;
            string tmp_name = tmp.Name;

            bEnter = true;

            int now_func_value = 0;

            // On the first hover, the entered row is simply recorded and bEnter stays true, so no
            // highlight is cleared.
            if (func_value == 99)
            {
                tmp_obj = sender;
                tmp_e = e;

                if (tmp_parent == "panelFirst")
                {
                    func_value = 0;
                }
                else if (tmp_parent == "panelSecond")
                {
                    func_value = 1;
                }
                else if (tmp_parent == "panelThird")
                {
                    func_value = 2;
                }
            }
            else
            {

                if (tmp_parent == "panelFirst")
                {
                    now_func_value = 0;
                }
                else if (tmp_parent == "panelSecond")
                {
                    now_func_value = 1;
                }
                else if (tmp_parent == "panelThird")
                {
                    now_func_value = 2;
                }

                // For example, if func_value is 0 and the pointer enters lblSecond, now_func_value
                // is 1, so bEnter becomes false.
                if (now_func_value == func_value)
                {
                    bEnter = true;
                }

                else
                {
                    bEnter = false;


                }
            }

            // Continuing that case, panelFirst's highlight is removed, func_value becomes 1, and
            // panelSecond then gets the hover image below.
            if (bEnter == false)
            {
                if (func_value == 0)
                    panelFirst.BackgroundImage = null;
                else if (func_value == 1)
                    panelSecond.BackgroundImage = null;
                else if (func_value == 2)
                    panelThird.BackgroundImage = null;

                func_value = now_func_value;

                tmp_obj = sender;
                tmp_e = e;
            }

            if (tmp_parent == "panelFirst")
            {
                panelFirst.BackgroundImage = TorbeVel.Properties.Resources.Popup_hover;
            }
            else if (tmp_parent == "panelSecond")
            {
                panelSecond.BackgroundImage = TorbeVel.Properties.Resources.Popup_hover;
            }
            else if (tmp_parent == "panelThird")
            {
                panelThird.BackgroundImage = TorbeVel.Properties.Resources.Popup_hover;
            }
        }
        #endregion
        /// <summary>
        /// Pushes the form back inside the working area. For example, a right edge of 2000 against
        /// a working-area right of 1920 moves Left 80 pixels to the left, and a negative Left is
        /// set to 0.
        /// </summary>
        private void PopupWindow_Base_Activated(object sender, EventArgs e)
        {
            MainForm.isMainFormActive = true;

            if (this.Right > SystemInformation.WorkingArea.Right)
            {
                this.Left -= (this.Right - SystemInformation.WorkingArea.Right);
            }
            else if (this.Left < 0)
            {
                this.Left = 0;
            }
        }
        /// <summary>
        /// Losing activation, such as a click elsewhere, closes the popup, so it behaves as a
        /// transient menu.
        /// </summary>
        private void PopupWindow_Base_Deactivate(object sender, EventArgs e)
        {
            MainForm.isMainFormActive = true;
            base.Close();
        }
        /// <summary>
        /// Only right-to-left layouts draw bg explicitly here. In other layouts, the
        /// BackgroundImage set by MakeBackGroundImage supplies the background.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (MainForm.lang.IsRightToLeft)
            {
                e.Graphics.DrawImage(this.bg, 0, 0);
            }
        }

        /// <summary>
        /// The target width is the largest of the form width and the three label widths, plus 10.
        /// For example, a form width of 120 and label widths of 90, 150 and 110 give 160. Labels
        /// lose AutoSize so they keep this width, and each panel is narrower by lblFirst's left
        /// padding. Call this after label text and fonts are set, because it measures their current
        /// widths.
        /// </summary>
        protected void ReLabelWidth()
        {
            int tmp_width = this.Width;

            if (lblFirst.Width > tmp_width)
                tmp_width = lblFirst.Width;

            if (lblSecond.Width > tmp_width)
                tmp_width = lblSecond.Width;

            if (lblThird.Width > tmp_width)
                tmp_width = lblThird.Width;

            tmp_width += 10;

            lblFirst.AutoSize = false;
            lblFirst.Width = tmp_width;
            panelFirst.Width = tmp_width - lblFirst.Padding.Left;

            lblSecond.AutoSize = false;
            lblSecond.Width = tmp_width;
            panelSecond.Width = tmp_width - lblFirst.Padding.Left;

            lblThird.AutoSize = false;
            lblThird.Width = tmp_width;
            panelThird.Width = tmp_width - lblFirst.Padding.Left;

            this.Width = tmp_width;

            if (MainForm.lang.IsRightToLeft)
            {
                this.RightToLeftLayout = true;
                this.RightToLeft = RightToLeft.Yes;
                // In right-to-left layouts, the check pictures sit at the far end of the panels
                // and the labels shift left by the padding, so all three rows line up with the
                // first row.
                this.picFirst.Left = this.panelFirst.Width - this.picFirst.Width;
                this.picSecond.Left = this.picFirst.Left;
                this.picThird.Left = this.picFirst.Left;
                this.lblFirst.Left = this.lblFirst.Left - this.lblFirst.Padding.Left;
                this.lblSecond.Left = this.lblFirst.Left;
                this.lblThird.Left = this.lblFirst.Left;
            }

            MakeBackGroundImage();
        }
        /// <summary>
        /// Draws a three-slice image: a 10-pixel left cap, a middle piece stretched across Width -
        /// 20, and a 10-pixel right cap. For a width of 160, these span 0..10, 10..150 and
        /// 150..160. The bitmap is built only once, so a later size change keeps the old image.
        /// </summary>
        private void MakeBackGroundImage()
        {
            if (this.bg == null)
            {
                this.bg = new Bitmap(this.Width, this.Height);
                Graphics graphics = Graphics.FromImage(this.bg);
                Rectangle rectangle = new Rectangle(0, 0, 10, this.Height);
                Rectangle rectangle2 = new Rectangle(10, 0, this.Width - 20, this.Height);
                Rectangle rectangle3 = new Rectangle(this.Width - 10, 0, 10, this.Height);
                if (IsTwoRow)
                {
                    graphics.DrawImage(TorbeVel.Properties.Resources.bg_pop_up_2_left, rectangle);
                    using (System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes())
                    {
                        // TileFlipXY makes the stretched middle sample mirrored pixels at its
                        // edges instead of empty space, which avoids faded seams against the caps.
                        imageAttr.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                        graphics.DrawImage(TorbeVel.Properties.Resources.bg_pop_up_2_middle, rectangle2, 0, 0, TorbeVel.Properties.Resources.bg_pop_up_2_middle.Width, TorbeVel.Properties.Resources.bg_pop_up_2_middle.Height, GraphicsUnit.Pixel, imageAttr);
                    }
                    graphics.DrawImage(TorbeVel.Properties.Resources.bg_pop_up_2_right, rectangle3);
                }
                else
                {
                    graphics.DrawImage(TorbeVel.Properties.Resources.bg_pop_up_left, rectangle);
                    using (System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes())
                    {
                        imageAttr.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                        graphics.DrawImage(TorbeVel.Properties.Resources.bg_pop_up_middle, rectangle2, 0, 0, TorbeVel.Properties.Resources.bg_pop_up_middle.Width, TorbeVel.Properties.Resources.bg_pop_up_middle.Height, GraphicsUnit.Pixel, imageAttr);
                    }
                    graphics.DrawImage(TorbeVel.Properties.Resources.bg_pop_up_right, rectangle3);
                }
                graphics.Dispose();
                graphics = null;
            }
            base.BackgroundImage = this.bg;
        }

        #region Form Designer

        private System.ComponentModel.IContainer components = null;

        protected PictureBox picFirst;
        protected Label lblThird;
        protected PictureBox picSecond;
        protected Label lblFirst;
        protected Label lblSecond;
        protected PictureBox picThird;
        protected Panel panelThird;
        protected Panel panelSecond;
        protected Panel panelFirst;

        /// <summary>
        /// Also releases the cached background bitmap that this form created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (this.bg != null))
            {
                this.bg.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TransparencyKey is Cyan, and the subclasses set BackColor to Cyan, so any form area that
        /// the background image leaves uncovered shows through.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupWindow_Base));
            this.picFirst = new System.Windows.Forms.PictureBox();
            this.lblThird = new System.Windows.Forms.Label();
            this.picSecond = new System.Windows.Forms.PictureBox();
            this.lblFirst = new System.Windows.Forms.Label();
            this.lblSecond = new System.Windows.Forms.Label();
            this.picThird = new System.Windows.Forms.PictureBox();
            this.panelThird = new System.Windows.Forms.Panel();
            this.panelSecond = new System.Windows.Forms.Panel();
            this.panelFirst = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThird)).BeginInit();
            this.panelThird.SuspendLayout();
            this.panelSecond.SuspendLayout();
            this.panelFirst.SuspendLayout();
            this.SuspendLayout();
            this.picFirst.Image = TorbeVel.Properties.Resources.item_selected;
            resources.ApplyResources(this.picFirst, "picFirst");
            this.picFirst.Name = "picFirst";
            this.picFirst.TabStop = false;
            this.lblThird.AutoEllipsis = true;
            this.lblThird.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblThird, "lblThird");
            this.lblThird.Name = "lblThird";
            this.lblThird.Click += new System.EventHandler(this.lblThird_Click);
            this.lblThird.MouseEnter += new System.EventHandler(this.panelFirst_MouseEnter);
            this.picSecond.Image = TorbeVel.Properties.Resources.item_selected;
            resources.ApplyResources(this.picSecond, "picSecond");
            this.picSecond.Name = "picSecond";
            this.picSecond.TabStop = false;
            this.lblFirst.AutoEllipsis = true;
            this.lblFirst.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblFirst, "lblFirst");
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Click += new System.EventHandler(this.lblFirst_Click);
            this.lblFirst.MouseEnter += new System.EventHandler(this.panelFirst_MouseEnter);
            this.lblSecond.AutoEllipsis = true;
            resources.ApplyResources(this.lblSecond, "lblSecond");
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Click += new System.EventHandler(this.lblSecond_Click);
            this.lblSecond.MouseEnter += new System.EventHandler(this.panelFirst_MouseEnter);
            this.picThird.BackColor = System.Drawing.Color.Transparent;
            this.picThird.Image = TorbeVel.Properties.Resources.item_selected;
            resources.ApplyResources(this.picThird, "picThird");
            this.picThird.Name = "picThird";
            this.picThird.TabStop = false;
            this.panelThird.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelThird, "panelThird");
            this.panelThird.Controls.Add(this.picThird);
            this.panelThird.Controls.Add(this.lblThird);
            this.panelThird.Name = "panelThird";
            this.panelThird.MouseEnter += new System.EventHandler(this.panelFirst_MouseEnter);
            this.panelSecond.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelSecond, "panelSecond");
            this.panelSecond.Controls.Add(this.picSecond);
            this.panelSecond.Controls.Add(this.lblSecond);
            this.panelSecond.Name = "panelSecond";
            this.panelFirst.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelFirst, "panelFirst");
            this.panelFirst.Controls.Add(this.picFirst);
            this.panelFirst.Controls.Add(this.lblFirst);
            this.panelFirst.Name = "panelFirst";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelThird);
            this.Controls.Add(this.panelSecond);
            this.Controls.Add(this.panelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupWindow_Base";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Cyan;
            this.Activated += new System.EventHandler(this.PopupWindow_Base_Activated);
            this.Deactivate += new System.EventHandler(this.PopupWindow_Base_Deactivate);
            this.Click += new System.EventHandler(this.PopupWindow_Base_Click);
            ((System.ComponentModel.ISupportInitialize)(this.picFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThird)).EndInit();
            this.panelThird.ResumeLayout(false);
            this.panelSecond.ResumeLayout(false);
            this.panelFirst.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
