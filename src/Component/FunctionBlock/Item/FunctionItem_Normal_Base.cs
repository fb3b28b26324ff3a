/*
 * Provides a separate checkbox row that does not derive from FunctionItem_Base and has hover,
 * pressed and normal images but no background highlight. Enter, leave, down and up on the row, its
 * label and its image all share the same handlers. A mouse up toggles the state and writes it
 * through BrivelorRegistry.UpdateCheckBoxRegistry under the control's Name, unless
 * MainForm.isBlockClickOnce asks for that release to be skipped. Static fields shared by every
 * instance record the first entered control and whether it belonged to
 * functionItem_DisableWhenUSBPlugin.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeVel.Library;
using TorbeVel.Properties;
using System.Drawing;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public class FunctionItem_Normal_Base : UserControl
    {
        /// <summary>
        /// 99 means that no entry has been recorded yet; the only other value ever assigned is 0.
        /// </summary>
        public static int func_value = 99;
        /// <summary>
        /// Sender and arguments of the recorded entry, which picCheckBox_MouseEnter passes to the
        /// leave handler.
        /// </summary>
        public static object tmp_obj = null;
        public static EventArgs tmp_e = null;
        
        public string ObjectName
        {
            get
            {
                // InitializeComponent names the label lblCheckBox, so this returns that name
                // unless the label is renamed elsewhere.
                return this.lblCheckBox.Name;
            }
        }
        public string ObjectDescription
        {
            get
            {
                return this.lblCheckBox.Text;
            }
        }
        public UiEvent uiEvent = new UiEvent();
        
        public FunctionItem_Normal_Base()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Sets the state and the normal image without writing the registry, unlike a click.
        /// </summary>
        public void SetCheckBox(bool bCheck)
        {
            this.bChecked = bCheck;
            if (this.bChecked)
            {
                this.picCheckBox.Image = Resources.Check_N;
                return;
            }
            this.picCheckBox.Image = Resources.Uncheck_N;
        }
        
        protected void picCheckBox_MouseEnter(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // When the label or the image is entered, the parent is this row, so the name tested
            // below is the row's own Name. When the row itself is entered, the name is its
            // container's.
            string parent_name = control.Parent.Name;
            string name = control.Name;
            this.bEnter = true;
            int now_func_value = 0;
            if (MainForm.isMainFormActive)
            {
                // The first entry anywhere records its sender; there is no earlier control to leave.
                // func_value becomes 0 only if that entry came from the
                // functionItem_DisableWhenUSBPlugin row. Otherwise it stays 99 and this branch runs
                // again on the next entry.
                if (func_value == 99)
                {
                    tmp_obj = sender;
                    tmp_e = e;
                    if (parent_name == "functionItem_DisableWhenUSBPlugin")
                    {
                        func_value = 0;
                    }
                    this.bEnter = true;
                }
                else
                {
                    if (parent_name == "functionItem_DisableWhenUSBPlugin")
                    {
                        now_func_value = 0;
                    }
                    // now_func_value is 0 on every path, so bEnter is true exactly when func_value
                    // is 0.
                    if (now_func_value == func_value)
                    {
                        this.bEnter = true;
                    }
                    else
                    {
                        this.bEnter = false;
                    }
                }
                // A control named comb_base_label shows the normal image instead of the hover one.
                if (name == "comb_base_label")
                {
                    if (this.bChecked)
                    {
                        this.picCheckBox.Image = Resources.Check_N;
                    }
                    else
                    {
                        this.picCheckBox.Image = Resources.Uncheck_N;
                    }
                }
                else
                {
                    if (this.bChecked)
                    {
                        this.picCheckBox.Image = Resources.Check_H;
                    }
                    else
                    {
                        this.picCheckBox.Image = Resources.Uncheck_H;
                    }
                }
                if (!this.bEnter && func_value != 99)
                {
                    this.FunctionItem_Normal_Base_MouseLeave(FunctionItem_Normal_Base.tmp_obj, FunctionItem_Normal_Base.tmp_e);
                    FunctionItem_Normal_Base.tmp_obj = sender;
                    FunctionItem_Normal_Base.tmp_e = e;
                }
            }
        }
        
        protected void picCheckBox_MouseLeave(object sender, EventArgs e)
        {
            if (this.bChecked)
            {
                this.picCheckBox.Image = Resources.Check_N;
                return;
            }
            this.picCheckBox.Image = Resources.Uncheck_N;
        }
        
        /// <summary>
        /// Shows the pressed variant; unlike FunctionItem_Base, a press here does not check
        /// isBlockClickOnce.
        /// </summary>
        protected void picCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.bChecked)
            {
                this.picCheckBox.Image = Resources.Check_P;
                return;
            }
            this.picCheckBox.Image = Resources.Uncheck_P;
        }
        
        protected void picCheckBox_MouseUp(object sender, MouseEventArgs e)
        {
            // A skipped release only restores the hover image of the unchanged state and clears
            // the flag.
            if (MainForm.isBlockClickOnce)
            {
                if (this.bChecked)
                {
                    this.picCheckBox.Image = Resources.Check_H;
                }
                else
                {
                    this.picCheckBox.Image = Resources.Uncheck_H;
                }
                MainForm.isBlockClickOnce = false;
                return;
            }
            if (this.bChecked)
            {
                this.picCheckBox.Image = Resources.Uncheck_H;
                this.bChecked = false;
            }
            else
            {
                this.picCheckBox.Image = Resources.Check_H;
                this.bChecked = true;
            }
            // The state is stored as it is under the row's Name; no row is stored inverted here.
            BrivelorRegistry.UpdateCheckBoxRegistry(this.Name, this.bChecked);
        }
        
        /// <summary>
        /// Wired for leave on the row, the label and the image, and returns the image to its normal
        /// variant.
        /// </summary>
        protected void FunctionItem_Normal_Base_MouseLeave(object sender, EventArgs e)
        {
            if (this.bChecked)
            {
                this.picCheckBox.Image = Resources.Check_N;
                return;
            }
            this.picCheckBox.Image = Resources.Uncheck_N;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FunctionItem_Normal_Base));
            this.lblCheckBox = new Label();
            this.picCheckBox = new PictureBox();
            ((ISupportInitialize)this.picCheckBox).BeginInit();
            base.SuspendLayout();
            this.lblCheckBox.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblCheckBox, "lblCheckBox");
            this.lblCheckBox.Name = "lblCheckBox";
            this.lblCheckBox.MouseDown += new MouseEventHandler(this.picCheckBox_MouseDown);
            this.lblCheckBox.MouseEnter += new EventHandler(this.picCheckBox_MouseEnter);
            this.lblCheckBox.MouseLeave += new EventHandler(this.FunctionItem_Normal_Base_MouseLeave);
            this.lblCheckBox.MouseUp += new MouseEventHandler(this.picCheckBox_MouseUp);
            this.picCheckBox.BackColor = Color.Transparent;
            this.picCheckBox.Image = Resources.Uncheck_N;
            resources.ApplyResources(this.picCheckBox, "picCheckBox");
            this.picCheckBox.Name = "picCheckBox";
            this.picCheckBox.TabStop = false;
            this.picCheckBox.MouseDown += new MouseEventHandler(this.picCheckBox_MouseDown);
            this.picCheckBox.MouseEnter += new EventHandler(this.picCheckBox_MouseEnter);
            this.picCheckBox.MouseLeave += new EventHandler(this.FunctionItem_Normal_Base_MouseLeave);
            this.picCheckBox.MouseUp += new MouseEventHandler(this.picCheckBox_MouseUp);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.picCheckBox);
            base.Controls.Add(this.lblCheckBox);
            base.Name = "FunctionItem_Normal_Base";
            this.MouseDown += new MouseEventHandler(this.picCheckBox_MouseDown);
            this.MouseEnter += new EventHandler(this.picCheckBox_MouseEnter);
            this.MouseLeave += new EventHandler(this.FunctionItem_Normal_Base_MouseLeave);
            this.MouseUp += new MouseEventHandler(this.picCheckBox_MouseUp);
            ((ISupportInitialize)this.picCheckBox).EndInit();
            base.ResumeLayout(false);
        }

        private bool bChecked;

        /// <summary>
        /// Every enter sets it, and it is read only inside picCheckBox_MouseEnter.
        /// </summary>
        private bool bEnter;

        protected uint mode;

        private IContainer components;

        public Label lblCheckBox;

        protected PictureBox picCheckBox;
    }
}
