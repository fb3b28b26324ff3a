/*
 * Shows the two-finger gesture settings: clicking, tapping, scroll with a reverse-direction
 * option, zoom and rotation. The constructor builds the controls, localizes and DPI-scales the
 * title, then calls SetUiState to load Checked states from the shared registry settings. The
 * reverse item depends on the scroll item and is unchecked and disabled while scrolling is off. On
 * Load, a registry-backed display flag decides whether the clicking item is shown. When it is
 * hidden, the scroll, reverse, zoom and rotation items are restacked upward into its slot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.FunctionBlock
{
    public class FunctionBlock_2F_WIN8 : UserControl
    {
        #region Variable

        private System.ComponentModel.IContainer components = null;
        private PictureBox picDivider;
        private Label lblTitle_2F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_2F functionItem_Tapping_2F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Scroll functionItem_Scroll_2F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Zoom functionItem_Zoom;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Rotation functionItem_Rotation;
        public TorbeVel.Component.FunctionBlock.Item.FunctionItem_Reverse functionItem_Reverse;
        public TorbeVel.Component.FunctionBlock.Item.FunctionItem_Clicking functionItem_Clicking;

        #endregion

        #region Initialize

        public FunctionBlock_2F_WIN8()
        {
            InitializeComponent();

            MainForm.lang.LoadLang(lblTitle_2F, "FunctionBlock_2F_Title");
            lblTitle_2F.Font = new Font(lblTitle_2F.Font.FontFamily, lblTitle_2F.Font.Size * Library.BrivelorRegistry.DPIOffset, lblTitle_2F.Font.Style);

            SetUiState();
        }

        #endregion

        #region Method Public

        /// <summary>
        /// Can be called again at any time to reload every item from the current settings.
        /// </summary>
        public void SetUiState()
        {
            Library.BrivelorRegistry._TwoFinger twoFinger = Library.BrivelorRegistry.RegUserSetting.TwoFinger;

            functionItem_Clicking.Checked = Convert.ToBoolean(twoFinger.Click_En);
            functionItem_Tapping_2F.Checked = Convert.ToBoolean(twoFinger.Tap_En);
            functionItem_Tapping_2F.InitComboBox();
            functionItem_Scroll_2F.Checked = Convert.ToBoolean(twoFinger.Scroll_En);
            functionItem_Scroll_2F.InitComboBox();
            // Reads back the scroll state set just above, so the scroll item must be loaded before
            // the reverse item.
            if (functionItem_Scroll_2F.Checked == true)
            {
                // The stored flag is inverted for display: a stored true shows reverse unchecked,
                // a stored false shows it checked.
                functionItem_Reverse.Checked = !Convert.ToBoolean(twoFinger.Scroll_Reverse_En);
            }
            else
            {
                functionItem_Reverse.Checked = false;
            }
            // Reverse can only be toggled while scrolling is checked.
            functionItem_Reverse.Enabled = functionItem_Scroll_2F.Checked;
            functionItem_Zoom.Checked = Convert.ToBoolean(twoFinger.Zoom_En);
            // Rotaion_En is the settings field's own spelling.
            functionItem_Rotation.Checked = Convert.ToBoolean(twoFinger.Rotaion_En);
        }

        #endregion

        #region UI Event

        private void lblTitle_2F_MouseClick(object sender, MouseEventArgs e)
        {
            MainForm.isBlockClickOnce = false;
        }

        #endregion

        /// <summary>
        /// Runs on Load, after construction, so the restacking works from the designer positions.
        /// </summary>
        private void FunctionBlock_2F_WIN8_Load(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(Library.BrivelorRegistry.Clicking_2F_Display) == false)
            {
                functionItem_Clicking.Hide();
                // Scroll takes the clicking item's exact position, and each later item goes
                // directly below the one before it. For example, scroll at Y=40 with height 30
                // puts reverse at Y=70. Tapping is left where it is.
                functionItem_Scroll_2F.Location = new Point(functionItem_Clicking.Location.X, functionItem_Clicking.Location.Y);
                functionItem_Reverse.Location = new Point(functionItem_Scroll_2F.Location.X, functionItem_Scroll_2F.Location.Y + functionItem_Scroll_2F.Height);
                functionItem_Zoom.Location = new Point(functionItem_Reverse.Location.X, functionItem_Reverse.Location.Y + functionItem_Reverse.Height);
                functionItem_Rotation.Location = new Point(functionItem_Zoom.Location.X, functionItem_Zoom.Location.Y + functionItem_Zoom.Height);
            }
            else
            {
                // With clicking shown, the designer layout is kept unchanged.
                functionItem_Clicking.Show();
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_2F_WIN8));
            this.lblTitle_2F = new Label();
            this.functionItem_Tapping_2F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_2F();
            this.functionItem_Scroll_2F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Scroll();
            this.functionItem_Zoom = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Zoom();
            this.functionItem_Rotation = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Rotation();
            this.picDivider = new PictureBox();
            this.functionItem_Reverse = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Reverse();
            this.functionItem_Clicking = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Clicking();
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle_2F
            // 
            this.lblTitle_2F.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblTitle_2F, "lblTitle_2F");
            this.lblTitle_2F.Name = "lblTitle_2F";
            this.lblTitle_2F.MouseClick += new MouseEventHandler(this.lblTitle_2F_MouseClick);
            // 
            // functionItem_Tapping_2F
            // 
            this.functionItem_Tapping_2F.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Tapping_2F, "functionItem_Tapping_2F");
            this.functionItem_Tapping_2F.Name = "functionItem_Tapping_2F";
            // 
            // functionItem_Scroll_2F
            // 
            this.functionItem_Scroll_2F.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Scroll_2F, "functionItem_Scroll_2F");
            this.functionItem_Scroll_2F.Name = "functionItem_Scroll_2F";
            // 
            // functionItem_Zoom
            // 
            this.functionItem_Zoom.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Zoom, "functionItem_Zoom");
            this.functionItem_Zoom.Name = "functionItem_Zoom";
            // 
            // functionItem_Rotation
            // 
            this.functionItem_Rotation.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Rotation, "functionItem_Rotation");
            this.functionItem_Rotation.Name = "functionItem_Rotation";
            // 
            // picDivider
            // 
            this.picDivider.BackColor = Color.Transparent;
            resources.ApplyResources(this.picDivider, "picDivider");
            this.picDivider.Image = TorbeVel.Properties.Resources.divider;
            this.picDivider.Name = "picDivider";
            this.picDivider.TabStop = false;
            // 
            // functionItem_Reverse
            // 
            this.functionItem_Reverse.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Reverse, "functionItem_Reverse");
            this.functionItem_Reverse.Name = "functionItem_Reverse";
            // 
            // functionItem_Clicking
            // 
            this.functionItem_Clicking.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Clicking, "functionItem_Clicking");
            this.functionItem_Clicking.Name = "functionItem_Clicking";
            // 
            // FunctionBlock_2F_WIN8
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.functionItem_Clicking);
            this.Controls.Add(this.functionItem_Reverse);
            this.Controls.Add(this.functionItem_Rotation);
            this.Controls.Add(this.picDivider);
            this.Controls.Add(this.functionItem_Zoom);
            this.Controls.Add(this.functionItem_Scroll_2F);
            this.Controls.Add(this.functionItem_Tapping_2F);
            this.Controls.Add(this.lblTitle_2F);
            resources.ApplyResources(this, "$this");
            this.Name = "FunctionBlock_2F_WIN8";
            this.Load += new EventHandler(this.FunctionBlock_2F_WIN8_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
