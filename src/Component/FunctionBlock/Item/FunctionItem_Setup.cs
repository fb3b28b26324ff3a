/*
 * The setup row: a button item whose click opens a setup popup window next to the button. The
 * constructor replaces the base class's right-to-left mirroring with a fixed position, localizes
 * both labels and scales their fonts by DPIOffset. InitButton creates an initial popup, and each
 * click replaces it with a new one placed relative to the button's screen position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public class FunctionItem_Setup : FunctionItem_Button
    {
        #region Variable

        /// <summary>
        /// Extra offset added to the popup position; it stays at (0,0) in this class.
        /// </summary>
        private Point AdjustLocation = new Point();
        private Item.ListPanel.PopupWindow_Setup PopupMenu;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Initialize

        public FunctionItem_Setup()
        {
            InitializeComponent();

            #region Right To Left
            if (MainForm.lang.IsRightToLeft == true)
            {
                // Overrides the base class's mirrored position with a fixed left offset of 8.
                button_label.Left = 8;
            }
            #endregion

            MainForm.lang.LoadLang(lblTitle, "FunctionItem_Setup_Title");
            MainForm.lang.LoadLang(button_label, "FunctionItem_Setup_Button");
            button_label.Font = new Font(button_label.Font.FontFamily, button_label.Font.Size * Library.BrivelorRegistry.DPIOffset, button_label.Font.Style);
            lblTitle.Font = new Font(lblTitle.Font.FontFamily, lblTitle.Font.Size * Library.BrivelorRegistry.DPIOffset, lblTitle.Font.Style);
        }

        public void InitButton()
        {
            PopupMenu = new TorbeVel.Component.FunctionBlock.Item.ListPanel.PopupWindow_Setup();
        }
        #endregion

        private void button_label_Click(object sender, EventArgs e)
        {
            // Sets the shared flag that clicking a block title clears.
            MainForm.isBlockClickOnce = true;
            // Called before the popup is built, so what it loads is in place when the popup is
            // created.
            BrivelorRegistry.GetUserReg();
            Label button_label = (Label)sender;

            // The button's Location is relative to its parent, so it is converted through the
            // parent to screen coordinates.
            Point menuLocation = button_label.Parent.PointToScreen(button_label.Location);
            PopupMenu = new TorbeVel.Component.FunctionBlock.Item.ListPanel.PopupWindow_Setup();
            // Places the popup one button width to the left and one button height above the
            // button. For example, a button at screen (500,300) sized 100×30 gives (400,270).
            PopupMenu.Location = new Point(menuLocation.X - button_label.Size.Width + AdjustLocation.X,
                                           menuLocation.Y - button_label.Size.Height + AdjustLocation.Y);
            // Manual start position makes the form keep the Location set above when shown.
            PopupMenu.StartPosition = FormStartPosition.Manual;
            PopupMenu.Show();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionItem_Setup));
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // button_label
            // 
            this.button_label.BackColor = Color.Transparent;
            resources.ApplyResources(this.button_label, "button_label");
            this.button_label.Click += new EventHandler(this.button_label_Click);
            // 
            // FunctionItem_Setup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Name = "FunctionItem_Setup";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
