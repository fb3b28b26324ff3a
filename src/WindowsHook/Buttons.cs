using System.Windows.Forms;

namespace WindowsHook
{
  /// <summary>
  /// Values are fixed numbers; None is 0, so a default value means no button.
  /// </summary>
  public enum Buttons
  {
    None = 0,
    Left = 1,
    Right = 2,
    Middle = 3
  }
}
