using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;



internal sealed class WindowNativeMethods
{
    #region ShowWindow
    /// <summary>
    /// The handles are declared as int, which limits them to 32 bits.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
    private static extern bool SetWindowPos(
    int hWnd,          // window handle
    int hWndInsertAfter,        // window to precede the positioned window
    int X,    // new [column] 
    int Y,    // new [row] position
    int cx,   // newwidth
    int cy,    // new height
    uint Flags   // flags
    );

    /// <summary>
    /// nCmdShow takes the Win32 ShowWindow command values.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "ShowWindow")]
    private static extern bool ShowWindow(
    IntPtr hWnd, //句柄
    int nCmdShow
    );
    #endregion

    /// <summary>
    /// A docked panel starts minimized, so creating it does not flash a window.
    /// </summary>
    internal static void MinimizeForDockedWindow(Form form)
    {
        form.WindowState = FormWindowState.Minimized;
    }
}
