/*
 * A two-row tapping option chooser on the shared popup. It uses the two-row background art and
 * loads only the first two labels. Stored values and rows are swapped: value 1 is shown on row 2
 * and value 2 on row 1. InitUi and GetRegValue convert between them.
 */
using TorbeVel.Library;
using System.Drawing;

namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    public class PopupWindow_Tapping_2F : PopupWindow_Base
    {
        /// <summary>
        /// Both constants are used as stored values and as row indexes, which makes the swap in
        /// InitUi and GetRegValue symmetric.
        /// </summary>
        private const byte MiddleButton = 2;
        private const byte PopupMenu = 1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupWindow_Tapping_2F));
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cyan;
            resources.ApplyResources(this, "$this");
            this.Name = "PopupWindow_Tapping_2F";
            ((System.ComponentModel.ISupportInitialize)(this.picFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThird)).EndInit();
            this.panelThird.ResumeLayout(false);
            this.panelSecond.ResumeLayout(false);
            this.panelFirst.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public PopupWindow_Tapping_2F()
        {
            // This must be set before ReLabelWidth, because the background is built only once and
            // IsTwoRow selects its art.
            IsTwoRow = true;
            this.InitializeComponent();
            this.lblFirst.AutoSize = true;
            this.lblSecond.AutoSize = true;
            MainForm.lang.LoadLang(this.lblFirst, "PopupWindow_Tapping_2F_First");
            MainForm.lang.LoadLang(this.lblSecond, "PopupWindow_Tapping_2F_Second");

            this.lblFirst.Font = new Font(this.lblFirst.Font.FontFamily, this.lblFirst.Font.Size * BrivelorRegistry.DPIOffset, this.lblFirst.Font.Style);
            this.lblSecond.Font = new Font(this.lblSecond.Font.FontFamily, this.lblSecond.Font.Size * BrivelorRegistry.DPIOffset, this.lblSecond.Font.Style);

            // The third label is still measured here, so its designer width can affect the row
            // width.
            ReLabelWidth();
        }

        /// <summary>
        /// Swaps the stored value into a row. For example, 1 selects row 2, 2 selects row 1, and
        /// any other value selects row 2.
        /// </summary>
        public override void InitUi(uint selectedItem)
        {
            switch (selectedItem)
            {
                case PopupMenu:
                    base.InitUi(MiddleButton);
                    break;

                case MiddleButton:
                    base.InitUi(PopupMenu);
                    break;

                default:
                    base.InitUi(MiddleButton);
                    break;
            }
        }

        /// <summary>
        /// Converts a row back to a stored value. Row 1 gives 2 and row 2 gives 1, while row 3 or 0
        /// gives 0.
        /// </summary>
        public uint GetRegValue(uint current)
        {
            switch (current)
            {
                case PopupMenu:
                    return MiddleButton;

                case MiddleButton:
                    return PopupMenu;

                default:
                    return 0;
            }
        }
    }
}
