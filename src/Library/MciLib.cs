using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace TorbeVel.Library
{
    /// <summary>
    /// Plays the help videos through winmm's MCI command strings. Each file is opened under its
    /// own name as alias, inside the form's panelPlayer.
    /// </summary>
    public class MciLib
    {
        [DllImport("winmm", EntryPoint = "mciSendStringA")]
        private static extern int mciSendString(string lpszCommand, StringBuilder lpszReturnString, int cchReturn, IntPtr hwndCallback);

        /// <summary>
        /// True: the next file plays on repeat. False: it plays once and notifies the form, whose
        /// WndProc then plays the next file of its list.
        /// </summary>
        public bool IsOneFile;

        private string playing;

        public void Open(string file, Form form)
        {
            Control panel = form.Controls["panelPlayer"];
            mciSendString("open \"" + file + "\" type avivideo alias " + file + " parent " + panel.Handle + " style child", null, 0, IntPtr.Zero);
            mciSendString("put " + file + " window at 0 0 " + panel.Width + " " + panel.Height, null, 0, IntPtr.Zero);
        }

        public void Play(string file, Form form)
        {
            if (this.playing != null)
            {
                this.Stop(this.playing);
            }
            this.playing = file;
            if (this.IsOneFile)
            {
                mciSendString("play " + file + " from 0 repeat", null, 0, IntPtr.Zero);
            }
            else
            {
                mciSendString("play " + file + " from 0 notify", null, 0, form.Handle);
            }
        }

        public void Stop(string file)
        {
            mciSendString("stop " + file, null, 0, IntPtr.Zero);
        }
    }
}
