/*
 * Provides a drop-down for the two-finger tap setting. InitComboBox reads the saved value and
 * fills the label, and each click opens a new PopupWindow_Tapping_2F beside it. A pick is
 * converted with GetRegValue, and only when the result differs from mode is the change announced
 * through uiEvent, stored in Tapping_2F_Mode and written to the Tap_Two_Finger registry value.
 * InitComboBox should run before the first click so that mode and the right-to-left offset are
 * set.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Component.FunctionBlock.Item.ListPanel;

using TorbeVel.Library;
using TorbeVel.Properties;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public partial class FunctionItem_Tapping_2F : FunctionItem_ComboBox
    {

        PopupWindow_Tapping_2F PopupMenu;

        /// <summary>
        /// Stays (0,0) unless InitComboBox ran under a right-to-left language, in which case it
        /// becomes (144, 12).
        /// </summary>
        Point AdjustLocation = new Point();

        private System.ComponentModel.IContainer components;
        #region "Initialize function"

        public FunctionItem_Tapping_2F()
        {
            // A popup exists from construction onward; InitComboBox and each click replace it with
            // a new instance.
            this.PopupMenu = new PopupWindow_Tapping_2F();

            InitializeComponent();

            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_Tapping_2F");

            // Label fonts are multiplied by DPIOffset, so a 9 pt font at 1.5 becomes 13.5 pt.
            this.lblCheckBox.Font = new System.Drawing.Font(this.lblCheckBox.Font.FontFamily, this.lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, this.lblCheckBox.Font.Style);
            this.comb_base_label.Font = new System.Drawing.Font(this.comb_base_label.Font.FontFamily, this.comb_base_label.Font.Size * BrivelorRegistry.DPIOffset, this.comb_base_label.Font.Style);
            this.comb_base_label.Visible = false;
            if (MainForm.lang.IsRightToLeft)
            {
                this.comb_base_label.Image = TorbeVel.Properties.Resources.dropdown_N_RtoL;
            }
            else
            {
                this.comb_base_label.Image = TorbeVel.Properties.Resources.dropdown_N;
            }
        }

        public void InitComboBox()
        {
            this.PopupMenu = new PopupWindow_Tapping_2F();
            // Mode always comes from the two-finger tap setting, with no branch on the control's
            // Name.
            this.mode = BrivelorRegistry.RegUserSetting.TwoFinger.Tap_ComboSelect;
            PopupMenu.InitUi(mode);
            comb_base_label.Text = PopupMenu.ReturnText;
            if (MainForm.lang.IsRightToLeft)
            {
                AdjustLocation.X = 144;
                AdjustLocation.Y = 12;
            }
        }

        #endregion

        #region "ComboBox Control"

        private void btnComboBox_Click(object sender, EventArgs e)
        {
            MainForm.isBlockClickOnce = true;
            Label temp = (Label)sender;
            // The popup goes one label width left and one label height up from the label's screen
            // position, plus AdjustLocation.
            Point pos = temp.Parent.PointToScreen(temp.Location);
            this.PopupMenu = new PopupWindow_Tapping_2F();
            PopupMenu.InitUi(mode);
            PopupMenu.Location = new System.Drawing.Point(pos.X - temp.Size.Width + AdjustLocation.X, pos.Y - temp.Size.Height + AdjustLocation.Y);
            PopupMenu.StartPosition = FormStartPosition.Manual;
            // The handler is attached only to this new instance, so it runs for picks in this
            // popup alone.
            PopupMenu.ClickItem += new PopupWindow_Base.ClickItemHandler(PopupMenu_ClickItem);
            PopupMenu.Show();
        }

        private void PopupMenu_ClickItem(string Title, uint Value)
        {
            comb_base_label.Text = PopupMenu.ReturnText;
            uint tempMode = this.mode;
            // Mode takes the popup's registry value for the chosen index, not the index itself.
            this.mode = PopupMenu.GetRegValue(PopupMenu.CurrentIndex);
            // Picking the value that is already set announces nothing and saves nothing.
            if (tempMode != this.mode)
            {
                base.uiEvent.OnFunctionItemEvent(this.Name, base.TitleText, this.mode);

                BrivelorRegistry.Tapping_2F_Mode = this.mode;
                string[] Tap = { "Tap_Two_Finger" };
                object[] DataTap = { this.mode };
                BrivelorRegistry.SaveDataToRegistry_HCU(Tap, DataTap, 1);
                
            }
        }

        #endregion


        #region "Dispose"
        /// <summary>
        /// Disposes the designer container only when managed resources are being released, then
        /// defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 元件設計器產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionItem_Tapping_2F));
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // comb_base_label
            // 
            this.comb_base_label.Image = TorbeVel.Properties.Resources.dropdown_N;
            this.comb_base_label.Click += new System.EventHandler(this.btnComboBox_Click);

            resources.ApplyResources(lblCheckBox, "lblCheckBox");
            // 
            // FunctionItem_Tapping_2F
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "FunctionItem_Tapping_2F";
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
