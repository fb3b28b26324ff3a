using System.Windows.Forms;
namespace TorbeVel.Library
{
    /// <summary>
    /// Signature for item events; details travel in FunctionItemEventArgs.
    /// </summary>
    public delegate void FunctionItemEventHandler(object sender, FunctionItemEventArgs fe);
}
