/*
 * Makes the dropdown row into a picker for a drag mode. The caption comes from the language table,
 * fonts are scaled by BrivelorRegistry.DPIOffset, and the dropdown button starts hidden.
 * InitComboBox shows the stored choice without opening a popup. A click on the button opens a new
 * PopupWindow_DnD, and its selection updates the button text and mode, raises the hover event if
 * the mode changed, and saves the resulting drag mode.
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
    public class FunctionItem_DnD : FunctionItem_ComboBox
    {
        public FunctionItem_DnD()
        {
            this.InitializeComponent();
            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_DnD");
            this.lblCheckBox.Font = new Font(this.lblCheckBox.Font.FontFamily, this.lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, this.lblCheckBox.Font.Style);
            this.comb_base_label.Font = new Font(this.comb_base_label.Font.FontFamily, this.comb_base_label.Font.Size * BrivelorRegistry.DPIOffset, this.comb_base_label.Font.Style);
            this.comb_base_label.Visible = false;
            if (MainForm.lang.IsRightToLeft)
            {
                this.comb_base_label.Image = Resources.dropdown_N_RtoL;
                return;
            }
            this.comb_base_label.Image = Resources.dropdown_N;
        }
        private void PopupMenu_ClickItem(string Title, uint Value)
        {
            // The selection is read from PopupMenu, not from the handler's arguments.
            this.comb_base_label.Text = PopupMenu.ReturnText;
            uint tempMode = mode;
            this.mode = this.PopupMenu.CurrentIndex;
            if (tempMode != this.mode)
            {
                uiEvent.OnFunctionItemEvent(this.Name, this.TitleText, this.mode);
            }
            // mode holds the list index. GetCurrentMode turns it into the value that is kept in
            // DnD_Mode and saved as Drag_Radio, and this happens even when the index did not
            // change.
            uint drag_radio = this.PopupMenu.GetCurrentMode(this.PopupMenu.CurrentIndex);
            BrivelorRegistry.DnD_Mode = drag_radio;
            string[] names = new string[]{ "Drag_Radio" };
            object[] datas = new object[]{ drag_radio };
            BrivelorRegistry.SaveDataToRegistry_HCU(names, datas, 1);
        }

        /// <summary>
        /// Builds and closes a popup only to map the stored DnD_ComboSelect to an index and display
        /// text. In right-to-left layouts it also sets the popup offset that btnComboBox_Click
        /// uses; that offset stays at 0, 0 if this method is never called.
        /// </summary>
        public void InitComboBox()
        {
            this.PopupMenu = new ListPanel.PopupWindow_DnD();
            uint defValue = BrivelorRegistry.RegUserSetting.OneFinger.DnD_ComboSelect;
            this.PopupMenu.InitUi(defValue);
            this.mode = this.PopupMenu.GetCurrentIndex(defValue);
            this.comb_base_label.Text = this.PopupMenu.ReturnText;
            this.PopupMenu.Close();
            if (MainForm.lang.IsRightToLeft)
            {
                this.AdjustLocation.X = 100;
                this.AdjustLocation.Y = 0;
            }
        }

        private void btnComboBox_Click(object sender, EventArgs e)
        {
            // Causes the next row mouse up to be skipped instead of toggling a checkbox.
            MainForm.isBlockClickOnce = true;
            Label label = (Label)sender;
            Point clientLocation = label.Parent.PointToScreen(label.Location);
            uint defValue = BrivelorRegistry.RegUserSetting.OneFinger.DnD_ComboSelect;
            this.PopupMenu = new ListPanel.PopupWindow_DnD();
            this.PopupMenu.ClickItem += new ListPanel.PopupWindow_Base.ClickItemHandler(this.PopupMenu_ClickItem);
            this.PopupMenu.InitUi(defValue);
            // Places the popup above and to the left of the button. A button at screen 500, 300
            // that is 20 by 16 gives 480, 274 in left-to-right layouts and 580, 274 with the
            // right-to-left offset.
            this.PopupMenu.Location = new Point(clientLocation.X - label.Size.Width + this.AdjustLocation.X, clientLocation.Y - label.Size.Height - 10 + this.AdjustLocation.Y);
            this.PopupMenu.StartPosition = FormStartPosition.Manual;
            this.PopupMenu.Show(this.ParentForm);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FunctionItem_DnD));
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // comb_base_label
            // 
            this.comb_base_label.Image = global::TorbeVel.Properties.Resources.dropdown_N;
            this.comb_base_label.Click += new System.EventHandler(this.btnComboBox_Click);
            // 
            // lblCheckBox
            // 
            resources.ApplyResources(this.lblCheckBox, "lblCheckBox");
            // 
            // FunctionItem_DnD
            //
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Name = "FunctionItem_DnD";
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).EndInit();
            this.ResumeLayout(false);

        }

        private PopupWindow_DnD PopupMenu;
        private Point AdjustLocation = default(Point);
        private IContainer components;

    }
}
