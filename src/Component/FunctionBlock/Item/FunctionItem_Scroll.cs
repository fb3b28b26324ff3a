/*
 * Provides a drop-down for the scroll mode: a label shows the current choice, and clicking it
 * opens a new PopupWindow_Scroll_NoAuto placed beside the label on screen. InitComboBox should run
 * before the first click, because it sets the mode field and AdjustLocation that the click handler
 * reads. When WIN8Version is set the item works with the two-finger setting; otherwise the
 * control's Name picks the one-finger or two-finger setting. A pick stores the chosen index in
 * BrivelorRegistry and tells uiEvent subscribers if the mode changed. Indexes 1 and 2 then write 0
 * or 1 to the matching inertial scroll registry value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Microsoft.Win32;

using TorbeVel.Library;
using TorbeVel.Properties;

using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Component.FunctionBlock.Item.ListPanel;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public partial class FunctionItem_Scroll : FunctionItem_ComboBox
    {
        /// <summary>
        /// Popup used when WIN8Version is not set; each click replaces it with a new instance, and
        /// PopupMenu_ClickItem reads whichever instance is current.
        /// </summary>
        PopupWindow_Scroll_NoAuto PopupMenu;
        /// <summary>
        /// Popup used when WIN8Version is set; it is also rebuilt on each click.
        /// </summary>
        PopupWindow_Scroll_NoAuto PopupMenuWIN8;


        /// <summary>
        /// Offset added to the popup position. It stays (0,0) unless InitComboBox runs under a
        /// right-to-left language, which shifts the popup 144 pixels right.
        /// </summary>
        Point AdjustLocation = new Point();

        private System.ComponentModel.IContainer components;

        #region "Initialize function"

        public FunctionItem_Scroll()
        {
            InitializeComponent();

            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_Scroll");

            // Fonts are scaled by DPIOffset, so a 9 pt font with an offset of 1.25 becomes 11.25
            // pt.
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

        /// <summary>
        /// Reads the saved scroll mode from the user settings, lets a popup turn it into display
        /// text, and puts that text on the label.
        /// </summary>
        public void InitComboBox()
        {
            if (BrivelorRegistry.WIN8Version)
            {
                PopupMenuWIN8 = new PopupWindow_Scroll_NoAuto();
                this.mode = BrivelorRegistry.RegUserSetting.TwoFinger.Scroll_ComboSelect;
                PopupMenuWIN8.InitUi(mode);
                comb_base_label.Text = PopupMenuWIN8.ReturnText;
                if (MainForm.lang.IsRightToLeft)
                {
                    // The Y offset is 12 here but 0 in the other branch, whose click handler
                    // subtracts 10 pixels instead.
                    AdjustLocation.X = 144;
                    AdjustLocation.Y = 12;
                }
            }
            else
            {
                PopupMenu = new PopupWindow_Scroll_NoAuto();
                // Only this exact Name selects the one-finger setting; any other name falls
                // through to the two-finger setting.
                if (this.Name == "functionItem_Scroll_1F")
                {
                    this.mode = BrivelorRegistry.RegUserSetting.OneFinger.Scroll_ComboSelect;
                }
                else
                {
                    this.mode = BrivelorRegistry.RegUserSetting.TwoFinger.Scroll_ComboSelect;
                }
                PopupMenu.InitUi(mode);
                comb_base_label.Text = PopupMenu.ReturnText;
                if (MainForm.lang.IsRightToLeft)
                {
                    AdjustLocation.X = 144;
                    AdjustLocation.Y = 0;
                }
            }
        }

        #endregion

        #region "ComboBox Control"

        private void btnComboBox_Click(object sender, EventArgs e)
        {
            MainForm.isBlockClickOnce = true;
            Label temp = (Label)sender;
            // The popup is placed one label width left and one label height up from the label's
            // screen position, plus AdjustLocation. For example, a 120x24 label at screen (500,
            // 300) with no offset puts the popup at (380, 276).
            Point pos = temp.Parent.PointToScreen(temp.Location);

            if (BrivelorRegistry.WIN8Version)
            {
                // In this branch mode is not reread from the settings, so the popup opens on the
                // value from InitComboBox or the last pick.
                PopupMenuWIN8 = new PopupWindow_Scroll_NoAuto();
                PopupMenuWIN8.InitUi(mode);
                PopupMenuWIN8.Location = new System.Drawing.Point(pos.X - temp.Size.Width + AdjustLocation.X, pos.Y - temp.Size.Height+AdjustLocation.Y);
                PopupMenuWIN8.StartPosition = FormStartPosition.Manual;
                PopupMenuWIN8.ClickItem += new PopupWindow_Base.ClickItemHandler(PopupMenuWIN8_ClickItem);
                PopupMenuWIN8.Show();
            }
            else
            {
                // Outside WIN8Version, mode is reread from the stored settings before the popup is
                // built, so the popup starts on the saved choice.
                PopupMenu = new PopupWindow_Scroll_NoAuto();
                if (this.Name == "functionItem_Scroll_1F")
                {
                    this.mode = BrivelorRegistry.RegUserSetting.OneFinger.Scroll_ComboSelect;
                }
                else
                {
                    this.mode = BrivelorRegistry.RegUserSetting.TwoFinger.Scroll_ComboSelect;
                }
                PopupMenu.InitUi(mode);
                // Same placement as in the WIN8 branch, but 10 pixels higher.
                PopupMenu.Location = new System.Drawing.Point(pos.X - temp.Size.Width + AdjustLocation.X, pos.Y - temp.Size.Height -
                    10+AdjustLocation.Y);
                PopupMenu.StartPosition = FormStartPosition.Manual;
                PopupMenu.ClickItem += new PopupWindow_Base.ClickItemHandler(PopupMenu_ClickItem);
                PopupMenu.Show();
            }
        }

        /// <summary>
        /// Handles a pick in the non-WIN8 popup, where the popup's CurrentIndex itself becomes the
        /// new mode.
        /// </summary>
        private void PopupMenu_ClickItem(string Title, uint Value)
        {
            comb_base_label.Text = PopupMenu.ReturnText;

            uint tempMode = this.mode;
            this.mode = PopupMenu.CurrentIndex;
            // Only an actual change notifies uiEvent, while the stored mode and the registry
            // writes below run on every pick.
            if (tempMode != this.mode)
            {
                base.uiEvent.OnFunctionItemEvent(this.Name, base.TitleText, this.mode);
            }

            if (this.Name == "functionItem_Scroll_1F")
            {
                BrivelorRegistry.Scroll_1F_Mode = PopupMenu.CurrentIndex;
            }
            else
            {
                BrivelorRegistry.Scroll_2F_Mode = PopupMenu.CurrentIndex;
            }

            // Index 1 writes 0 and index 2 writes 1 to the inertial scroll value for the finger
            // count chosen by Name; any other index writes nothing.
            switch (PopupMenu.CurrentIndex)
            {
                case 1:
                    if (this.Name == "functionItem_Scroll_1F")
                    {
                        string[] EGS = { "EGS_InertialScroll_Enable" };
                        object[] DataEGS = { 0 };
                        BrivelorRegistry.SaveDataToRegistry_HCU(EGS, DataEGS, 1);
                    }
                    else
                    {
                        string[] LBT = { "SC_InertialScroll_Enable" };
                        object[] DataLBT = { 0 };
                        BrivelorRegistry.SaveDataToRegistry_HCU(LBT, DataLBT, 1);
                    }
                    break;

                case 2:
                    //Inertial Scroll
                    if (this.Name == "functionItem_Scroll_1F")
                    {
                        string[] EGS = { "EGS_InertialScroll_Enable" };
                        object[] DataEGS = { 1 };
                        BrivelorRegistry.SaveDataToRegistry_HCU(EGS, DataEGS, 1);
                    }
                    else
                    {
                        string[] LBT = { "SC_InertialScroll_Enable" };
                        object[] DataLBT = { 1 };
                        BrivelorRegistry.SaveDataToRegistry_HCU(LBT, DataLBT, 1);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Handles a pick in the WIN8 popup. Here mode comes from GetRegValue on the chosen index,
        /// while Scroll_2F_Mode stores the raw index, and only the two-finger inertial value is
        /// written.
        /// </summary>
        private void PopupMenuWIN8_ClickItem(string Title, uint Value)
        {
            comb_base_label.Text = PopupMenuWIN8.ReturnText;

            uint tempMode = this.mode;
            this.mode = PopupMenuWIN8.GetRegValue(PopupMenuWIN8.CurrentIndex);
            if (tempMode != this.mode)
            {
                base.uiEvent.OnFunctionItemEvent(this.Name, base.TitleText, this.mode);
            }

            BrivelorRegistry.Scroll_2F_Mode = PopupMenuWIN8.CurrentIndex;

            switch (PopupMenuWIN8.CurrentIndex)
            {
                case 1:
                    {
                        string[] LBT = { "SC_InertialScroll_Enable" };
                        object[] DataLBT = { 0 };
                        BrivelorRegistry.SaveDataToRegistry_HCU(LBT, DataLBT, 1);
                    }
                    break;

                case 2:
                    //Inertial Scroll

                    {
                        string[] LBT = { "SC_InertialScroll_Enable" };
                        object[] DataLBT = { 1 };
                        BrivelorRegistry.SaveDataToRegistry_HCU(LBT, DataLBT, 1);
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region "Dispose"
        /// <summary>
        /// Disposes the designer container only when managed resources are being released, then
        /// lets the base class dispose the rest.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionItem_Scroll));
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // comb_base_label
            // 
            this.comb_base_label.Image = TorbeVel.Properties.Resources.dropdown_N;
            this.comb_base_label.Click += new System.EventHandler(this.btnComboBox_Click);

            resources.ApplyResources(lblCheckBox, "lblCheckBox");
            // 
            // FunctionItem_Scroll
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "FunctionItem_Scroll";

            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


    }
}
