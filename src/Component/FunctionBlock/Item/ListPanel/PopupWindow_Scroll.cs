/*
 * A three-row scroll option chooser. Its labels are sized to their localized text and DPI-scaled
 * fonts before the shared layout runs. It does not override InitUi, so callers pass the 1-based
 * row index directly.
 */
using TorbeVel.Library;
using System.Drawing;

namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    public class PopupWindow_Scroll : PopupWindow_Base
    {
        public PopupWindow_Scroll()
        {
            this.InitializeComponent();
            // AutoSize lets each label take the width of its loaded text and scaled font.
            // ReLabelWidth then fixes all rows to the widest label plus 10.
            this.lblFirst.AutoSize = true;
            this.lblSecond.AutoSize = true;
            this.lblThird.AutoSize = true;
            MainForm.lang.LoadLang(this.lblFirst, "PopupWindow_Scroll_First");
            MainForm.lang.LoadLang(this.lblSecond, "PopupWindow_Scroll_Second");
            MainForm.lang.LoadLang(this.lblThird, "PopupWindow_Scroll_Third");

            this.lblFirst.Font = new Font(this.lblFirst.Font.FontFamily, this.lblFirst.Font.Size * BrivelorRegistry.DPIOffset, this.lblFirst.Font.Style);
            this.lblSecond.Font = new Font(this.lblSecond.Font.FontFamily, this.lblSecond.Font.Size * BrivelorRegistry.DPIOffset, this.lblSecond.Font.Style);
            this.lblThird.Font = new Font(this.lblThird.Font.FontFamily, this.lblThird.Font.Size * BrivelorRegistry.DPIOffset, this.lblThird.Font.Style);

            // This must come last, because it measures the label widths and builds the cached
            // background from the final form size.
            ReLabelWidth();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupWindow_Scroll));
            ((System.ComponentModel.ISupportInitialize)(this.picFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThird)).BeginInit();
            this.panelThird.SuspendLayout();
            this.panelSecond.SuspendLayout();
            this.panelFirst.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.lblThird, "lblThird");
            resources.ApplyResources(this.lblFirst, "lblFirst");
            resources.ApplyResources(this.lblSecond, "lblSecond");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cyan;
            resources.ApplyResources(this, "$this");
            this.Name = "PopupWindow_Scroll";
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
