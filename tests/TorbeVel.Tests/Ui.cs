using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using TorbeVel.Library;

namespace TorbeVel.Tests
{
    /// <summary>
    /// Opens the program's windows as its start does, on the test run's own registry (the README's
    /// test command gives it its own HOME and MONO_REGISTRY_PATH), and raises the events that a
    /// user's mouse raises.
    /// </summary>
    static class Ui
    {
        public const string UserKey = "HKEY_CURRENT_USER\\Software\\Brirarel\\SmartPad";
        public const string DeviceKey = "HKEY_CURRENT_USER\\Software\\Brirarel\\Caldaro";
        public const string DisplayKey = "HKEY_CURRENT_USER\\Software\\Brirarel\\SmartPadDisplay";
        public const string MouseKey = "HKEY_CURRENT_USER\\Control Panel\\Mouse";

        [DllImport("winmm", EntryPoint = "mciSendStringA")]
        static extern int mciSendString(string command, StringBuilder ret, int length, IntPtr callback);

        static Ui()
        {
            string home = Environment.GetEnvironmentVariable("HOME");
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                throw new InvalidOperationException("Run the tests with the README's command, on their own HOME and MONO_REGISTRY_PATH.");
            }
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(stubs, "install-driver-defaults.sh") + "\"") { UseShellExecute = false }).WaitForExit();
            Directory.CreateDirectory(Path.Combine(home, "Brirarel"));
            Environment.SetEnvironmentVariable("ProgramFiles", home);
        }

        /// <summary>
        /// Forgets the user's settings and brings Windows' pointer speed and double-click time
        /// back to their defaults, so a test starts from the driver's defaults.
        /// </summary>
        public static void Fresh()
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Brirarel\\SmartPad", false);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Brirarel\\Caldaro", false);
            Registry.CurrentUser.DeleteSubKeyTree("Control Panel\\Mouse", false);
            BrivelorRegistry.SystemParametersInfo(SPI.SPI_SETDOUBLECLICKTIME, 500, IntPtr.Zero, SPIF.None);
            BrivelorRegistry.SystemParametersInfo(SPI.SPI_SETMOUSESPEED, 0, new IntPtr(10), SPIF.None);
            BrivelorRegistry.GetDefaultReg();
            BrivelorRegistry.GetUserReg();
        }

        public static MainForm Open()
        {
            // Forms of earlier tests are gone; their handlers must not hear this one's events.
            foreach (string name in new[] { "FunctionItemEvent", "DialogCloseEvent" })
            {
                typeof(UiEvent).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            }
            MainForm.isBlockClickOnce = false;
            MainForm.isMainFormActive = true;
            return new MainForm();
        }

        /// <summary>
        /// The control of that name, the one in a shown block first: MainForm holds a block for
        /// each layout, and hides those it does not use.
        /// </summary>
        public static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true).OrderBy(c => c.Parent.Visible ? 0 : 1).First();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        /// <summary>
        /// Calls the control's On&lt;event&gt; method, which raises the event to its handlers.
        /// </summary>
        public static void Raise(Control control, string name, EventArgs e)
        {
            MethodInfo on = typeof(Control).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                ?? typeof(Form).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
            on.Invoke(control, new object[] { e });
        }

        public static MouseEventArgs Mouse(int x)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0);
        }

        /// <summary>
        /// Presses and releases the row's check box.
        /// </summary>
        public static void ClickRow(Control row)
        {
            Control box = Find(row, "picCheckBox");
            Raise(box, "MouseDown", Mouse(5));
            Raise(box, "MouseUp", Mouse(5));
        }

        public static void ClickAt(Control slider, int x)
        {
            Raise(slider, "MouseClick", Mouse(x));
        }

        public static object User(string name)
        {
            return Registry.GetValue(UserKey, name, null);
        }

        public static object Device(string name)
        {
            return Registry.GetValue(DeviceKey, name, null);
        }

        public static uint PointerSpeed()
        {
            uint speed = 0;
            BrivelorRegistry.SystemParametersInfo(SPI.SPI_GETMOUSESPEED, 0, ref speed, SPIF.None);
            return speed;
        }

        /// <summary>
        /// The MCI mode of a video: playing or stopped.
        /// </summary>
        public static string Video(string alias)
        {
            StringBuilder mode = new StringBuilder(32);
            mciSendString("status " + alias + " mode", mode, mode.Capacity, IntPtr.Zero);
            return mode.ToString();
        }
    }
}
