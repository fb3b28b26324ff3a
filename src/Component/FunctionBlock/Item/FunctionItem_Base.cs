/*
 * Draws one checkbox row, made of a caption label and a check image, and keeps its look and its
 * stored setting in step with the mouse. A static lastControl, shared by every instance, marks the
 * single highlighted row, so entering one row removes the highlight from the previous one. A mouse
 * up toggles Checked and writes the new state through BrivelorRegistry.UpdateCheckBoxRegistry. The
 * shared MainForm.isBlockClickOnce flag can make one release be ignored instead.
 */
using TorbeVel.Library;
using TorbeVel.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public class FunctionItem_Base : UserControl
    {
        public String TitleText
        {
            get
            {
                return this.lblCheckBox.Text;
            }
            set
            {
                this.lblCheckBox.Text = value;
            }
        }
        /// <summary>
        /// Picks the hover variants in ChangeCheckBoxImage. Entering the row sets it, and only
        /// RemoveLastBackgroundImage clears it.
        /// </summary>
        public bool Hover
        {
            get;
            set;
        }
        public bool Checked
        {
            get
            {
                return this.bChecked;
            }
            set
            {
                this.bChecked = value;
                this.ChangeCheckBoxImage();
            }
        }
        public UiEvent uiEvent = new UiEvent();

        public FunctionItem_Base()
        {
            this.InitializeComponent();
            if (MainForm.lang.IsRightToLeft)
            {
                // Mirrors the check image for right-to-left layouts so that its gap from the right
                // edge equals its old gap from the left: with Width 200, Left 10 and an image
                // width of 20, Left becomes 170.
                this.picCheckBox.Left = this.Width - (this.picCheckBox.Width + this.picCheckBox.Left);
            }
        }
        protected void ChangeCheckBoxImage()
        {
            if (this.bChecked)
            {
                this.picCheckBox.Image = (this.Hover ? Resources.Check_H : Resources.Check_N);
                return;
            }
            this.picCheckBox.Image = (this.Hover ? Resources.Uncheck_H : Resources.Uncheck_N);
        }

        protected void FunctionItem_Base_MouseEnter(object sender, EventArgs e)
        {
            // Skipping the row that is already lastControl stops moves between the row and its own
            // children from raising the event again.
            if (MainForm.isMainFormActive && FunctionItem_Base.lastControl != this)
            {
                this.Hover = true;
                this.RemoveLastBackgroundImage();
                if (MainForm.lang.IsRightToLeft)
                {
                    this.BackgroundImage = Resources.item_hover_RtoL;
                }
                else
                {
                    this.BackgroundImage = Resources.item_hover;
                }
                FunctionItem_Base.lastControl = this;
                this.ChangeCheckBoxImage();
                uiEvent.OnFunctionItemEvent(this.Name, this.lblCheckBox.Text, this.mode);
            }
        }
        private void FunctionItem_Base_MouseDown(object sender, MouseEventArgs e)
        {
            if (MainForm.isBlockClickOnce)
            {
                return;
            }
            this.picCheckBox.Image = (this.bChecked ? Resources.Check_P : Resources.Uncheck_P);
        }

        private void FunctionItem_Base_MouseUp(object sender, MouseEventArgs e)
        {
            if (MainForm.isBlockClickOnce)
            {
                MainForm.isBlockClickOnce = false;
                return;
            }
            this.Checked = !this.Checked;
            if (this.Name == "functionItem_Scroll_2F")
            {
                // The cast requires the row's grandparent to be the MainForm.
                MainForm form = (MainForm)this.Parent.Parent;
                FunctionBlock_2F_WIN8 funcBlock_2F_WIN8 = form.funcBlock_2F_WIN8;
                // Reverse can be used only while scroll is checked. Unchecking scroll also
                // unchecks Reverse and stores true, which matches the inverted way Reverse is
                // stored below.
                funcBlock_2F_WIN8.functionItem_Reverse.Enabled = this.Checked;
                if (!this.Checked)
                {
                    funcBlock_2F_WIN8.functionItem_Reverse.Checked = false;
                    BrivelorRegistry.UpdateCheckBoxRegistry("functionItem_Reverse", true);
                }
            }
            if (this.Name == "functionItem_Reverse")
            {
                // Reverse is stored inverted: checked writes false and unchecked writes true.
                BrivelorRegistry.UpdateCheckBoxRegistry(this.Name, !this.bChecked);
                return;
            }
            BrivelorRegistry.UpdateCheckBoxRegistry(this.Name, this.bChecked);
        }
        /// <summary>
        /// Clears the previous row's background and returns its check image to the normal variant.
        /// No MouseLeave is wired here, so a highlight ends only when another row is entered.
        /// </summary>
        protected void RemoveLastBackgroundImage()
        {
            if (FunctionItem_Base.lastControl == null)
            {
                return;
            }
            FunctionItem_Base.lastControl.BackgroundImage = null;
            FunctionItem_Base functionItem = FunctionItem_Base.lastControl as FunctionItem_Base;
            if (functionItem != null)
            {
                functionItem.picCheckBox.Image = (functionItem.Checked ? Resources.Check_N : Resources.Uncheck_N);
                functionItem.Hover = false;
            }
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
        /// Press, enter and release on the row, the label or the image all reach the same handlers,
        /// so the whole row acts as one checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FunctionItem_Base));
            this.lblCheckBox = new Label();
            this.picCheckBox = new PictureBox();
            ((ISupportInitialize)this.picCheckBox).BeginInit();
            base.SuspendLayout();
            this.lblCheckBox.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblCheckBox, "lblCheckBox");
            this.lblCheckBox.Name = "lblCheckBox";
            this.lblCheckBox.MouseDown += new MouseEventHandler(this.FunctionItem_Base_MouseDown);
            this.lblCheckBox.MouseEnter += new EventHandler(this.FunctionItem_Base_MouseEnter);
            this.lblCheckBox.MouseUp += new MouseEventHandler(this.FunctionItem_Base_MouseUp);
            this.picCheckBox.BackColor = Color.Transparent;
            this.picCheckBox.Image = Resources.Uncheck_N;
            resources.ApplyResources(this.picCheckBox, "picCheckBox");
            this.picCheckBox.Name = "picCheckBox";
            this.picCheckBox.TabStop = false;
            this.picCheckBox.MouseDown += new MouseEventHandler(this.FunctionItem_Base_MouseDown);
            this.picCheckBox.MouseEnter += new EventHandler(this.FunctionItem_Base_MouseEnter);
            this.picCheckBox.MouseUp += new MouseEventHandler(this.FunctionItem_Base_MouseUp);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.picCheckBox);
            base.Controls.Add(this.lblCheckBox);
            base.Name = "FunctionItem_Base";
            this.MouseDown += new MouseEventHandler(this.FunctionItem_Base_MouseDown);
            this.MouseEnter += new EventHandler(this.FunctionItem_Base_MouseEnter);
            this.MouseUp += new MouseEventHandler(this.FunctionItem_Base_MouseUp);
            ((ISupportInitialize)this.picCheckBox).EndInit();
            base.ResumeLayout(false);
        }
        private bool bChecked;

        /// <summary>
        /// Shared by all instances; it stays null until the first row is entered.
        /// </summary>
        private static Control lastControl;

        /// <summary>
        /// Sent with every hover event; derived rows such as the drag mode item set it.
        /// </summary>
        protected uint mode;

        private IContainer components;

        protected PictureBox picCheckBox;

        public Label lblCheckBox;
    }
}
