using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Utilities
{
    [DebuggerNonUserCode]
    public sealed class Taskbar
    {
        private const string ClassName = "Shell_TrayWnd";
        public IntPtr TaskbarHandle;

        public Rectangle Bounds { get; set; }
        public TaskbarPosition Position { get; set; }

        public Taskbar()
        {
            TaskbarHandle = User32.FindWindow(ClassName, null);
            var data = new Appbardata();
            // The shell needs cbSize set to the marshalled size of the struct to know which layout
            // it was given.
            data.cbSize = (uint)Marshal.SizeOf(typeof(Appbardata));
            data.hWnd = TaskbarHandle;
            var result = Shell32.SHAppBarMessage(Abm.GetTaskbarPos, ref data);
            // A zero result means the shell could not report the position, so no usable Position
            // or Bounds exist and construction fails.
            if (result == IntPtr.Zero)
            {
                throw new InvalidOperationException();
            }
            // This cast works because Abe's values 0 to 3 match TaskbarPosition's Left to Bottom,
            // since Unknown = -1 makes Left 0.
            Position = (TaskbarPosition)data.uEdge;
            Bounds = Rectangle.FromLTRB(data.rc.left, data.rc.top, data.rc.right, data.rc.bottom);
        }


        public Point GetFlyOutPosition()
        {
            var x = 0;
            var y = 0;
            // An Unknown or unlisted position matches no case and returns (0, 0).
            switch (Position)
            {
                case TaskbarPosition.Bottom:
                    y = Bounds.Top;
                    // The fraction cancels to 1 / .0028, about 357.14, cut to 357, so x is the
                    // right edge's offset less 357: with Left 0 and Right 1920, x = 1563.
                    x = Bounds.Left + Bounds.Right - (int)((Bounds.Left + Bounds.Right) / ((Bounds.Left + Bounds.Right) * .0028));
                    break;
                case TaskbarPosition.Top:
                    y = Bounds.Bottom;
                    x = Bounds.Left + Bounds.Right - (int)((Bounds.Left + Bounds.Right) / ((Bounds.Left + Bounds.Right) * .0028));
                    break;
                case TaskbarPosition.Right:
                    // This fraction cancels to 1 / .0048, about 208.33, cut to 208: with Top 0 and
                    // Bottom 1080, y = 872.
                    y = Bounds.Top + Bounds.Bottom - (int)((Bounds.Top + Bounds.Bottom) / ((Bounds.Top + Bounds.Bottom) * .0048));
                    x = Bounds.Left;
                    break;
                case TaskbarPosition.Left:
                    y = Bounds.Top + Bounds.Bottom - (int)((Bounds.Top + Bounds.Bottom) / ((Bounds.Top + Bounds.Bottom) * .0048));
                    x = Bounds.Right;
                    break;
            }
            return new Point(x, y);
        }
    }

    internal enum Abe : uint
    {
        Left = 0,
        Top = 1,
        Right = 2,
        Bottom = 3
    }

    internal enum Abm : uint
    {
        New = 0,
        Remove = 1,
        QueryPos = 2,
        SetPos = 3,
        GetState = 4,
        GetTaskbarPos = 5,
        Activate = 6,
        GetAutoHideBar = 7,
        SetAutoHideBar = 8,
        WindowPosChanged = 9,
        SetState = 10
    }

    /// <summary>
    /// Field order follows the native block the shell fills in, as structs are laid out in
    /// declaration order.
    /// </summary>
    internal struct Appbardata
    {
        public UInt32 cbSize;
        public IntPtr hWnd;
        public UInt32 uCallbackMessage;
        public Abe uEdge;
        public Rect rc;
        public Int32 lParam;
    }

    internal struct Rect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public enum TaskbarPosition
    {
        Unknown = -1,
        Left,
        Top,
        Right,
        Bottom,
    }

    [DebuggerNonUserCode]
    internal static class Shell32
    {
        [DllImport("shell32.dll", SetLastError = true)]
        public static extern IntPtr SHAppBarMessage(Abm dwMessage, [In] ref Appbardata pData);
    }

    [DebuggerNonUserCode]
    internal static class User32
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
    }
}
