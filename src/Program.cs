using System;
using System.Windows.Forms;
using TorbeVel.Language;

namespace TorbeVel
{
    static class Program
    {
        /// <summary>
        /// With -lang, the language dialog comes first; an empty choice keeps the current language.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (Array.IndexOf(args, "-lang") >= 0)
            {
                frmSelectLanguage dialog = new frmSelectLanguage();
                dialog.ShowDialog();
                if (!string.IsNullOrEmpty(dialog.Lang))
                {
                    MainForm.lang = new MultiLang(dialog.Lang);
                }
            }
            Application.Run(new MainForm());
        }
    }
}
