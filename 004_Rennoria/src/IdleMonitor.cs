using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal static class IdleMonitor
{
    /// <summary>
    /// Keyed by an int id; each entry holds the watched form, its timer and the action to run when
    /// the form goes idle.
    /// </summary>
    private static Dictionary<int, Rennoria.Interfaces.Tuple<Form, System.Windows.Forms.Timer, Action>> monitors = new Dictionary<int, Rennoria.Interfaces.Tuple<Form, System.Windows.Forms.Timer, Action>>();

    /// <summary>
    /// Fills the struct with the tick count of the last user input for the session. ByteSize must
    /// be set to the struct size first, or the call fails.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetLastInputInfo")]
    public static extern bool GetLastInputInfo(ref LastInputInfo info);

    public struct LastInputInfo
    {
        [MarshalAs(UnmanagedType.U4)]
        public int ByteSize;
        [MarshalAs(UnmanagedType.U4)]
        public uint LastInputTick;
    }
}
