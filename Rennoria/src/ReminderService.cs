/*
 * A Windows service for reminders, registered under the service name set in InitializeComponent.
 * The constructor makes sure a data store path exists, defaulting it to the startup folder. It
 * then builds the path of the broadcast message database there and tracks network availability in
 * a field through NetworkChange events. Native declarations for finding, showing and placing
 * windows and for the internet connection state sit in a nested class.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Windows.Forms;
using Rennoria.Common;

/// <summary>
/// 提醒 Windows 服务
/// </summary>
internal sealed class ReminderService : ServiceBase {


    /// <summary>
    /// Today's date at 16:30, fixed when the service object is built; it does not move to the next
    /// day on its own.
    /// </summary>
    private readonly DateTime _RunDate = DateTime.Now.Date.AddHours(16).AddMinutes(30);
    /// <summary>
    /// Starts true and changes only when Windows raises a network availability change.
    /// </summary>
    private bool _NetWorkIsAvailable = true;
    private string _DataPath;

    public ReminderService() {
        InitializeComponent();

        // Writes the default back into the shared GlobalVar setting, so later readers see the
        // startup folder as well.
        if (string.IsNullOrEmpty(GlobalVar.AppInfo.DataStorePath))
            GlobalVar.AppInfo.DataStorePath = Application.StartupPath;

        _DataPath = Path.Combine(GlobalVar.AppInfo.DataStorePath, "BroadcastMessages.db");

        // Only the new availability state is kept; the event's sender is ignored.
        NetworkChange.NetworkAvailabilityChanged
            += (e, o) => _NetWorkIsAvailable = o.IsAvailable;
    }


    protected override void OnStop() {
        base.OnStop();
    }

    private void InitializeComponent() {
        ServiceName = "RennoriaReminder";
    }

    #region Win32 API

    private sealed class NativeMethods {

        [DllImport("User32", EntryPoint = "FindWindow")]
        internal extern static IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("User32", EntryPoint = "SendMessage")]
        internal extern static IntPtr SendMessage(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam);

        [DllImport("User32", EntryPoint = "SetForegroundWindow")]
        internal extern static bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32", EntryPoint = "SetWindowPlacement")]
        internal extern static bool SetWindowPlacement(IntPtr hWnd, [In] ref NativeWindowPlacement lpwndpl);

        [DllImport("User32", EntryPoint = "GetWindowPlacement")]
        internal extern static bool GetWindowPlacement(IntPtr hWnd, [In] ref NativeWindowPlacement lpwndpl);

        [DllImport("user32.dll", EntryPoint = "ShowWindow", SetLastError = true)]
        internal static extern bool ShowWindow(IntPtr hWnd, long nCmdShow);

        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        internal static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// 定义RECT结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct NativeRect {
            internal int left;
            internal int top;
            internal int right;
            internal int bottom;
        }

        /// <summary>
        /// 定义POINTAPI结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct NativePoint {
            internal int x;
            internal int y;
        }

        /// <summary>
        /// 定义WINDOWPLACEMENT结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct NativeWindowPlacement {
            /// <summary>
            /// Per the Win32 contract, length must hold the structure's size before
            /// GetWindowPlacement or SetWindowPlacement is called.
            /// </summary>
            internal int length;
            internal int flags;
            internal int showCmd;
            internal NativePoint minPosition;
            internal NativePoint maxPosition;
            internal NativeRect normalPosition;
        }
    }

    #endregion
}
