/*
 * A dialog that lists the installed Windows cultures in a drop-down and lets radio buttons choose
 * which CultureInfo property is shown as each entry's text. It exposes the chosen culture's Name
 * through Lang once the form closes.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace TorbeVel
{
    public partial class frmSelectLanguage : Form
    {
        public string Lang { get; set; }

        public frmSelectLanguage()
        {
            InitializeComponent();
            //InstalledWin32Cultures
            CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.InstalledWin32Cultures);
            cbbLang.DataSource = cultures;
            cbbLang.DisplayMember = "DisplayName";
            cbbLang.ValueMember = "Name";
            // Preselects the current UI culture by its Name, which ValueMember makes the lookup
            // key.
            cbbLang.SelectedValue = CultureInfo.CurrentUICulture.Name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSelectLanguage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including the title-bar close button, so Lang reflects the
            // drop-down even when OK was not pressed.
            Lang = (string)cbbLang.SelectedValue; 
        }

        private void rbDisplayName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDisplayName.Checked)
                Changed("DisplayName");

        }

        private void rbNativeName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNativeName.Checked)
                Changed("NativeName");
        }

        private void rbEnglishName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEnglishName.Checked)
                Changed("EnglishName");
        }

        private void rbName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbName.Checked)
                Changed("Name");
        }

        private void Changed(string Display)
        {
            // Changing only DisplayMember relabels the entries without changing the selection or
            // the Name value that is returned.
            cbbLang.DisplayMember = Display;
        }
    }
}
