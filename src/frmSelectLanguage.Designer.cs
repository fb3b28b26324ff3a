namespace TorbeVel
{
    partial class frmSelectLanguage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbbLang;
        private System.Windows.Forms.RadioButton rbDisplayName;
        private System.Windows.Forms.RadioButton rbEnglishName;
        private System.Windows.Forms.RadioButton rbNativeName;
        private System.Windows.Forms.RadioButton rbName;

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
            this.btnOK = new System.Windows.Forms.Button();
            this.cbbLang = new System.Windows.Forms.ComboBox();
            this.rbDisplayName = new System.Windows.Forms.RadioButton();
            this.rbEnglishName = new System.Windows.Forms.RadioButton();
            this.rbNativeName = new System.Windows.Forms.RadioButton();
            this.rbName = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(339, 159);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 29);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbbLang
            // 
            this.cbbLang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLang.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cbbLang.FormattingEnabled = true;
            this.cbbLang.Location = new System.Drawing.Point(19, 104);
            this.cbbLang.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbbLang.Name = "cbbLang";
            this.cbbLang.Size = new System.Drawing.Size(419, 28);
            this.cbbLang.TabIndex = 1;
            // 
            // rbDisplayName
            // 
            this.rbDisplayName.AutoSize = true;
            this.rbDisplayName.Checked = true;
            this.rbDisplayName.Location = new System.Drawing.Point(95, 31);
            this.rbDisplayName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbDisplayName.Name = "rbDisplayName";
            this.rbDisplayName.Size = new System.Drawing.Size(104, 19);
            this.rbDisplayName.TabIndex = 2;
            this.rbDisplayName.TabStop = true;
            this.rbDisplayName.Text = "DisplayName";
            this.rbDisplayName.UseVisualStyleBackColor = true;
            this.rbDisplayName.CheckedChanged += new System.EventHandler(this.rbDisplayName_CheckedChanged);
            // 
            // rbEnglishName
            // 
            this.rbEnglishName.AutoSize = true;
            this.rbEnglishName.Location = new System.Drawing.Point(95, 65);
            this.rbEnglishName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbEnglishName.Name = "rbEnglishName";
            this.rbEnglishName.Size = new System.Drawing.Size(104, 19);
            this.rbEnglishName.TabIndex = 3;
            this.rbEnglishName.TabStop = true;
            this.rbEnglishName.Text = "EnglishName";
            this.rbEnglishName.UseVisualStyleBackColor = true;
            this.rbEnglishName.CheckedChanged += new System.EventHandler(this.rbEnglishName_CheckedChanged);
            // 
            // rbNativeName
            // 
            this.rbNativeName.AutoSize = true;
            this.rbNativeName.Location = new System.Drawing.Point(253, 31);
            this.rbNativeName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbNativeName.Name = "rbNativeName";
            this.rbNativeName.Size = new System.Drawing.Size(98, 19);
            this.rbNativeName.TabIndex = 4;
            this.rbNativeName.TabStop = true;
            this.rbNativeName.Text = "NativeName";
            this.rbNativeName.UseVisualStyleBackColor = true;
            this.rbNativeName.CheckedChanged += new System.EventHandler(this.rbNativeName_CheckedChanged);
            // 
            // rbName
            // 
            this.rbName.AutoSize = true;
            this.rbName.Location = new System.Drawing.Point(253, 65);
            this.rbName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbName.Name = "rbName";
            this.rbName.Size = new System.Drawing.Size(61, 19);
            this.rbName.TabIndex = 5;
            this.rbName.TabStop = true;
            this.rbName.Text = "Name";
            this.rbName.UseVisualStyleBackColor = true;
            this.rbName.CheckedChanged += new System.EventHandler(this.rbName_CheckedChanged);
            // 
            // frmSelectLanguage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 194);
            this.Controls.Add(this.rbName);
            this.Controls.Add(this.rbNativeName);
            this.Controls.Add(this.rbEnglishName);
            this.Controls.Add(this.rbDisplayName);
            this.Controls.Add(this.cbbLang);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmSelectLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Language";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectLanguage_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
