using System.ComponentModel;
using System.Windows.Forms;
namespace TorbeVel.Component.FunctionBlock
{
    partial class FunctionBlock_3F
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_3F));
            this.lblTitle_3F = new System.Windows.Forms.Label();
            this.picDivider = new System.Windows.Forms.PictureBox();
            this.functionItem_Swipe_3F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Swipe();
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle_3F
            // 
            this.lblTitle_3F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitle_3F, "lblTitle_3F");
            this.lblTitle_3F.Name = "lblTitle_3F";
            this.lblTitle_3F.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTitle_3F_MouseClick);
            // 
            // picDivider
            // 
            this.picDivider.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picDivider, "picDivider");
            this.picDivider.Image = global::TorbeVel.Properties.Resources.divider;
            this.picDivider.Name = "picDivider";
            this.picDivider.TabStop = false;
            // 
            // functionItem_Swipe_3F
            // 
            this.functionItem_Swipe_3F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Swipe_3F, "functionItem_Swipe_3F");
            this.functionItem_Swipe_3F.Name = "functionItem_Swipe_3F";
            // 
            // FunctionBlock_3F
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.functionItem_Swipe_3F);
            this.Controls.Add(this.lblTitle_3F);
            this.Controls.Add(this.picDivider);
            this.Name = "FunctionBlock_3F";
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picDivider;
        private System.Windows.Forms.Label lblTitle_3F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Swipe functionItem_Swipe_3F;
    }
}
