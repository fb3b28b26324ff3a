using System.Windows.Forms;
namespace TorbeVel.Library
{
    /// <summary>
    /// Signature for item events; details travel in FunctionItemEventArgs.
    /// </summary>
    public delegate void FunctionItemEventHandler(object sender, FunctionItemEventArgs fe);

    /// <summary>
    /// The row that raised the event, its caption and its drop-down mode (0 for a plain row).
    /// </summary>
    public class FunctionItemEventArgs : System.EventArgs
    {
        public string itemName;
        public string itemDescription;
        public uint mode;

        public FunctionItemEventArgs(string itemName, string itemDescription, uint mode)
        {
            this.itemName = itemName;
            this.itemDescription = itemDescription;
            this.mode = mode;
        }
    }
}
