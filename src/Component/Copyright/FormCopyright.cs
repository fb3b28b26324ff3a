using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorbeVel.Library;

namespace TorbeVel.Component.Copyright
{
    public partial class FormCopyright : Form
    {
        UiEvent uiEvent = new UiEvent();

        public FormCopyright()
        {
            InitializeComponent();

            if (MainForm.lang.IsRightToLeft)
            {
                // RightToLeftLayout only mirrors the form when RightToLeft is also Yes, so both
                // are set.
                this.RightToLeftLayout = true;
                this.RightToLeft = RightToLeft.Yes;
            }

            MainForm.lang.LoadLang(this.richTextBox, "FormCopyright_Copyright");
            MainForm.lang.LoadLang(this, "MainForm_Copyright");

            this.richTextBox.Font = new Font(richTextBox.Font.FontFamily, richTextBox.Font.Size * BrivelorRegistry.DPIOffset, richTextBox.Font.Style);
        }

        private void FormCopyright_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.uiEvent.OnCopyrightWndCloseEvent();
        }

        private void FormCopyright_Activated(object sender, EventArgs e)
        {
            MainForm.isMainFormActive = true;
        }

        private void FormCopyright_Deactivate(object sender, EventArgs e)
        {
            MainForm.isMainFormActive = false;
        }

    }
}
