/*
 * A drag-and-drop release-mode chooser built on the three-row popup. The stored mode values do not
 * follow row order, so GetCurrentIndex and GetCurrentMode translate between a mode and a 1-based
 * row, and InitUi receives a mode instead of a row.
 */
using TorbeVel.Library;
using System.Windows.Forms;
using System.Drawing;

namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    public class PopupWindow_DnD : PopupWindow_Base
    {
        /// <summary>
        /// These are the stored mode values. Row 1 maps to 1, row 2 maps to 0, and row 3 maps to 2.
        /// </summary>
        private const byte TapAgainToRelease = 0;
        private const byte ReleaseAfterTimeDelay = 1;
        private const byte ReleaseAfterFingerLift = 2;

        public PopupWindow_DnD()
        {
            this.InitializeComponent();
            // AutoSize is turned on before the text and fonts are loaded, so each label's width
            // follows its content when ReLabelWidth measures it.
            this.lblFirst.AutoSize = true;
            this.lblSecond.AutoSize = true;
            this.lblThird.AutoSize = true;
            MainForm.lang.LoadLang(this.lblFirst, "PopupWindow_DnD_First");
            MainForm.lang.LoadLang(this.lblSecond, "PopupWindow_DnD_Second");
            MainForm.lang.LoadLang(this.lblThird, "PopupWindow_DnD_Third");

            this.lblFirst.Font = new Font(this.lblFirst.Font.FontFamily, this.lblFirst.Font.Size * BrivelorRegistry.DPIOffset, this.lblFirst.Font.Style);
            this.lblSecond.Font = new Font(this.lblSecond.Font.FontFamily, this.lblSecond.Font.Size * BrivelorRegistry.DPIOffset, this.lblSecond.Font.Style);
            this.lblThird.Font = new Font(this.lblThird.Font.FontFamily, this.lblThird.Font.Size * BrivelorRegistry.DPIOffset, this.lblThird.Font.Style);

            ReLabelWidth();
        }

        public override void InitUi(uint mode)
        {
            base.InitUi(GetCurrentIndex(mode));
        }

        /// <summary>
        /// Converts a row to a mode. For example, row 2 returns TapAgainToRelease (0), and any row
        /// outside 1..3 falls back to ReleaseAfterTimeDelay.
        /// </summary>
        public uint GetCurrentMode(uint index)
        {
            switch (index)
            {
                case 1:
                    return ReleaseAfterTimeDelay;

                case 2:
                    return TapAgainToRelease;

                case 3:
                    return ReleaseAfterFingerLift;

                default:
                    return ReleaseAfterTimeDelay;
            }
        }

        /// <summary>
        /// This is the inverse of GetCurrentMode. An unknown mode selects row 1.
        /// </summary>
        public uint GetCurrentIndex(uint mode)
        {
            switch (mode)
            {
                case ReleaseAfterTimeDelay:
                    return 1;

                case TapAgainToRelease:
                    return 2;

                case ReleaseAfterFingerLift:
                    return 3;

                default:
                    return 1;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupWindow_DnD));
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
            resources.ApplyResources(this.panelThird, "panelThird");
            resources.ApplyResources(this.panelSecond, "panelSecond");
            resources.ApplyResources(this.panelFirst, "panelFirst");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cyan;
            resources.ApplyResources(this, "$this");
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "PopupWindow_DnD";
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
