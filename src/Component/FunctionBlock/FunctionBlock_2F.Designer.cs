using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TorbeVel.Component.FunctionBlock
{
    partial class FunctionBlock_2F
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBlock_2F));
            this.lblTitle_2F = new System.Windows.Forms.Label();
            this.picDivider = new System.Windows.Forms.PictureBox();
            this.functionItem_Rotation = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Rotation();
            this.functionItem_Zoom = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Zoom();
            this.functionItem_Scroll_2F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Scroll();
            this.functionItem_Tapping_2F = new TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_2F();
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle_2F
            // 
            this.lblTitle_2F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitle_2F, "lblTitle_2F");
            this.lblTitle_2F.Name = "lblTitle_2F";
            this.lblTitle_2F.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTitle_2F_MouseClick);
            // 
            // picDivider
            // 
            this.picDivider.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picDivider, "picDivider");
            this.picDivider.Image = global::TorbeVel.Properties.Resources.divider;
            this.picDivider.Name = "picDivider";
            this.picDivider.TabStop = false;
            // 
            // functionItem_Rotation
            // 
            this.functionItem_Rotation.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Rotation, "functionItem_Rotation");
            this.functionItem_Rotation.Name = "functionItem_Rotation";
            // 
            // functionItem_Zoom
            // 
            this.functionItem_Zoom.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Zoom, "functionItem_Zoom");
            this.functionItem_Zoom.Name = "functionItem_Zoom";
            // 
            // functionItem_Scroll_2F
            // 
            this.functionItem_Scroll_2F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Scroll_2F, "functionItem_Scroll_2F");
            this.functionItem_Scroll_2F.Name = "functionItem_Scroll_2F";
            // 
            // functionItem_Tapping_2F
            // 
            this.functionItem_Tapping_2F.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionItem_Tapping_2F, "functionItem_Tapping_2F");
            this.functionItem_Tapping_2F.Name = "functionItem_Tapping_2F";
            // 
            // FunctionBlock_2F
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.functionItem_Rotation);
            this.Controls.Add(this.picDivider);
            this.Controls.Add(this.functionItem_Zoom);
            this.Controls.Add(this.functionItem_Scroll_2F);
            this.Controls.Add(this.functionItem_Tapping_2F);
            this.Controls.Add(this.lblTitle_2F);
            resources.ApplyResources(this, "$this");
            this.Name = "FunctionBlock_2F";
            ((System.ComponentModel.ISupportInitialize)(this.picDivider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picDivider;
        private System.Windows.Forms.Label lblTitle_2F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Tapping_2F functionItem_Tapping_2F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Scroll functionItem_Scroll_2F;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Zoom functionItem_Zoom;
        private TorbeVel.Component.FunctionBlock.Item.FunctionItem_Rotation functionItem_Rotation;
    }
}
