/*
 * Shows the one-finger gesture settings: tapping, drag-and-drop and three edge-swipe items. The
 * constructor builds the child controls and reads a per-user registry value that decides whether
 * the edge-swipe items appear. It then localizes and DPI-scales the title and calls SetUiState,
 * which copies the one-finger flags from the shared registry settings object into the items'
 * Checked states. SetUiState is public, so it can be called again to refresh, but edge-swipe
 * support is read only once, in the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TorbeVel.Component.FunctionBlock
{
    public class FunctionBlock_1F_WIN8 : UserControl
    {
        #region Variable

        /// <summary>
        /// Set once in the constructor; SetUiState either loads the three edge-swipe items from
        /// settings or hides them, depending on this flag.
        /// </summary>
        private Boolean SupportEdgeSwipe = false;

        private System.ComponentModel.IContainer components = null;
        private Label lblTitle_1F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_1F functionItem_Tapping_1F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_DnD functionItem_DnD;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Win8EdgeSwipe_Right functionItem_Win8EdgeSwipe_Right;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Win8EdgeSwipe_Left functionItem_Win8EdgeSwipe_Left;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Win8EdgeSwipe_Top functionItem_Win8EdgeSwipe_Top;

        #endregion

        #region Initialize

        public FunctionBlock_1F_WIN8()
        {
            InitializeComponent();

            // Registry.GetValue returns the default 0 when the value name is absent and null when
            // the key is absent; Convert.ToInt16 turns null into 0, so either case leaves edge
            // swipe off.
            Object Edge_Display = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Brirarel\\SmartPadDisplay", "EdgeSwipeWin8_Display", 0);

            // Any nonzero value enables the items, e.g. 1 or 2.
            if (Convert.ToInt16(Edge_Display) != 0)
            {
                SupportEdgeSwipe = true;
            }

            MainForm.lang.LoadLang(lblTitle_1F, "FunctionBlock_1F_Title");
            // The title is scaled once here, so later SetUiState calls don't compound the DPI
            // factor.
            lblTitle_1F.Font = new Font(lblTitle_1F.Font.FontFamily, lblTitle_1F.Font.Size * Library.BrivelorRegistry.DPIOffset, lblTitle_1F.Font.Style);

            // Must come after InitializeComponent, because it sets properties on the child items.
            SetUiState();
        }

        #endregion

        #region Method Public

        public string GetFirstHelpTitle()
        {
            return (functionItem_Tapping_1F.TitleText);
        }

        public void SetUiState()
        {
            Library.BrivelorRegistry._OneFinger oneFinger = Library.BrivelorRegistry.RegUserSetting.OneFinger;
            functionItem_Tapping_1F.Checked = Convert.ToBoolean(oneFinger.Tap_En);
            functionItem_DnD.Checked = Convert.ToBoolean(oneFinger.DnD_En);
            functionItem_DnD.InitComboBox();
            // When unsupported, the items are only hidden; their Checked states keep their
            // designer values and are not loaded from settings.
            if (SupportEdgeSwipe == true)
            {
                functionItem_Win8EdgeSwipe_Left.Checked = Convert.ToBoolean(oneFinger.Win8EdgeSwipe_Left_En);
                functionItem_Win8EdgeSwipe_Right.Checked = Convert.ToBoolean(oneFinger.Win8EdgeSwipe_Right_En);
                functionItem_Win8EdgeSwipe_Top.Checked = Convert.ToBoolean(oneFinger.Win8EdgeSwipe_Top_En);
            }
            else
            {
                functionItem_Win8EdgeSwipe_Left.Visible = false;
                functionItem_Win8EdgeSwipe_Right.Visible = false;
                functionItem_Win8EdgeSwipe_Top.Visible = false;
            }
        }

        #endregion

        #region UI Event

        private void lblTitle_1F_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the shared flag that FunctionItem_Setup's button click sets to true.
            MainForm.isBlockClickOnce = false;
        }

        #endregion

        #region Component Designer

        /// <summary>
        /// Child controls are disposed by the base class; only the designer container is disposed
        /// here.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_1F_WIN8));
            this.lblTitle_1F = new Label();
            this.functionItem_Win8EdgeSwipe_Top = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Win8EdgeSwipe_Top();
            this.functionItem_Win8EdgeSwipe_Right = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Win8EdgeSwipe_Right();
            this.functionItem_Win8EdgeSwipe_Left = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Win8EdgeSwipe_Left();
            this.functionItem_DnD = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_DnD();
            this.functionItem_Tapping_1F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_1F();
            this.SuspendLayout();
            // 
            // lblTitle_1F
            // 
            this.lblTitle_1F.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblTitle_1F, "lblTitle_1F");
            this.lblTitle_1F.Name = "lblTitle_1F";
            this.lblTitle_1F.MouseClick += new MouseEventHandler(this.lblTitle_1F_MouseClick);
            // 
            // functionItem_Win8EdgeSwipe_Top
            // 
            this.functionItem_Win8EdgeSwipe_Top.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Win8EdgeSwipe_Top, "functionItem_Win8EdgeSwipe_Top");
            this.functionItem_Win8EdgeSwipe_Top.Name = "functionItem_Win8EdgeSwipe_Top";
            // 
            // functionItem_Win8EdgeSwipe_Right
            // 
            this.functionItem_Win8EdgeSwipe_Right.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Win8EdgeSwipe_Right, "functionItem_Win8EdgeSwipe_Right");
            this.functionItem_Win8EdgeSwipe_Right.Name = "functionItem_Win8EdgeSwipe_Right";
            // 
            // functionItem_Win8EdgeSwipe_Left
            // 
            this.functionItem_Win8EdgeSwipe_Left.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Win8EdgeSwipe_Left, "functionItem_Win8EdgeSwipe_Left");
            this.functionItem_Win8EdgeSwipe_Left.Name = "functionItem_Win8EdgeSwipe_Left";
            // 
            // functionItem_DnD
            // 
            this.functionItem_DnD.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_DnD, "functionItem_DnD");
            this.functionItem_DnD.Name = "functionItem_DnD";
            // 
            // functionItem_Tapping_1F
            // 
            this.functionItem_Tapping_1F.BackColor = Color.Transparent;
            resources.ApplyResources(this.functionItem_Tapping_1F, "functionItem_Tapping_1F");
            this.functionItem_Tapping_1F.Name = "functionItem_Tapping_1F";
            // 
            // FunctionBlock_1F_WIN8
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.functionItem_Win8EdgeSwipe_Top);
            this.Controls.Add(this.functionItem_Win8EdgeSwipe_Right);
            this.Controls.Add(this.functionItem_Win8EdgeSwipe_Left);
            this.Controls.Add(this.functionItem_DnD);
            this.Controls.Add(this.functionItem_Tapping_1F);
            this.Controls.Add(this.lblTitle_1F);
            resources.ApplyResources(this, "$this");
            this.Name = "FunctionBlock_1F_WIN8";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
