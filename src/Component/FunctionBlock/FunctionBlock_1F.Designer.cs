using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVel.Component.FunctionBlock
{
    partial class FunctionBlock_1F
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_1F));
            this.lblTitle_1F = new System.Windows.Forms.Label();
            this.functionItem_DnD = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_DnD();
            this.functionItem_Tapping_1F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_1F();
            this.SuspendLayout();
            // 
            // lblTitle_1F
            // 
            this.lblTitle_1F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitle_1F, "lblTitle_1F");
            this.lblTitle_1F.Name = "lblTitle_1F";
            this.lblTitle_1F.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTitle_1F_MouseClick);
            // 
            // functionItem_DnD
            // 
            this.functionItem_DnD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_DnD, "functionItem_DnD");
            this.functionItem_DnD.Name = "functionItem_DnD";
            // 
            // functionItem_Tapping_1F
            // 
            this.functionItem_Tapping_1F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Tapping_1F, "functionItem_Tapping_1F");
            this.functionItem_Tapping_1F.Name = "functionItem_Tapping_1F";
            // 
            // FunctionBlock_1F
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.functionItem_DnD);
            this.Controls.Add(this.functionItem_Tapping_1F);
            this.Controls.Add(this.lblTitle_1F);
            resources.ApplyResources(this, "$this");
            this.Name = "FunctionBlock_1F";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle_1F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_1F functionItem_Tapping_1F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_DnD functionItem_DnD;
    }
}
