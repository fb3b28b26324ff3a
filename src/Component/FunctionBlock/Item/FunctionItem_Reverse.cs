/*
 * A check-box style function item: its label text comes from the language table, its label font is
 * scaled by the DPI factor, and for right-to-left languages the check picture is moved to the
 * mirrored position.
 */
using System.Drawing;
using System.Windows.Forms;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock.Item
{
    public class FunctionItem_Reverse : FunctionItem_Base
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionItem_Reverse));
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.picCheckBox, "picCheckBox");
            resources.ApplyResources(this.lblCheckBox, "lblCheckBox");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "FunctionItem_Reverse";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public FunctionItem_Reverse()
        {
            this.InitializeComponent();
            MainForm.lang.LoadLang(this.lblCheckBox, "FunctionItem_Reverse");
            // The font is rebuilt at its current size times the DPI factor, keeping its family and
            // style, so a 9 pt font with a factor of 1.25 becomes 11.25 pt.
            this.lblCheckBox.Font = new Font(this.lblCheckBox.Font.FontFamily, this.lblCheckBox.Font.Size * BrivelorRegistry.DPIOffset, this.lblCheckBox.Font.Style);
            if (MainForm.lang.IsRightToLeft)
            {
                // Mirrors the picture so its gap from the right edge equals its old gap from the
                // left. For example, Width 200, Left 10 and picture width 20 give a new Left of
                // 170.
                this.picCheckBox.Left = this.Width - (this.picCheckBox.Width + this.picCheckBox.Left);
            }
        }
    }
}
