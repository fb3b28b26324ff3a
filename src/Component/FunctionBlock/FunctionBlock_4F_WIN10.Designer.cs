using System.ComponentModel;
using System.Windows.Forms;

namespace TorbeVel.Component.FunctionBlock
{
    partial class FunctionBlock_4F_WIN10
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_4F_WIN10));
            this.picDivider = new System.Windows.Forms.PictureBox();
            this.lblTitle_4F = new System.Windows.Forms.Label();
            this.functionItem_Swipe_4F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Swipe();
            this.functionItem_Tapping_4F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Swipe();
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).BeginInit();
            this.SuspendLayout();
            // 
            // picDivider
            // 
            this.picDivider.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picDivider, "picDivider");
            this.picDivider.Image = global::TorbeVel.Properties.Resources.divider;
            this.picDivider.Name = "picDivider";
            // 
            // lblTitle_4F
            // 
            this.lblTitle_4F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitle_4F, "lblTitle_4F");
            this.lblTitle_4F.Name = "lblTitle_4F";
            // 
            // functionItem_Swipe_4F
            // 
            this.functionItem_Swipe_4F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Swipe_4F, "functionItem_Swipe_4F");
            this.functionItem_Swipe_4F.Name = "functionItem_Swipe_4F";
            // 
            // functionItem_Tapping_4F
            // 
            this.functionItem_Tapping_4F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Tapping_4F, "functionItem_Tapping_4F");
            this.functionItem_Tapping_4F.Name = "functionItem_Tapping_4F";
            this.functionItem_Tapping_4F.TitleText = "輕按";
            // 
            // FunctionBlock_4F_WIN10
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.picDivider);
            this.Controls.Add(this.lblTitle_4F);
            this.Controls.Add(this.functionItem_Swipe_4F);
            this.Controls.Add(this.functionItem_Tapping_4F);
            this.Name = "FunctionBlock_4F_WIN10";
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picDivider;
        private System.Windows.Forms.Label lblTitle_4F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Swipe functionItem_Swipe_4F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Base functionItem_Tapping_4F;
    }
}
