using System;

namespace TorbeVel.Library
{
    /// <summary>
    /// Signature for dialog-close notifications; the event data carries nothing extra.
    /// </summary>
    public delegate void DialogCloseEventHandler(object sender, System.EventArgs ea);
}
