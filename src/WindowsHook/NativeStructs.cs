using System;
using System.Runtime.InteropServices;
using TorbeVel.Library;

namespace WindowsHook
{
  internal static class NativeStructs
  {
    public delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);

    /// <summary>
    /// Sequential layout keeps this field order in memory; do not reorder or insert fields.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct MOUSELLHookStruct
    {
      public Point Point;
      public int MouseData;
      public int Flags;
      public int Time;
      public int ExtraInfo;
    }

    /// <summary>
    /// Must stay two ints, X before Y, to match the hook record layout.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct Point
    {
      public int X;
      public int Y;
    }

    /// <summary>
    /// Same rule: field order and sizes must stay as declared.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct KEYBOARDLLHookStruct
    {
      public int VirtualKeyCode;
      public int ScanCode;
      public int Flags;
      public int Time;
      public int ExtraInfo;
    }
  }
}
