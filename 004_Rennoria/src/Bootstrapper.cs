using System;
using System.Runtime.InteropServices;

internal static class Bootstrapper
{
    /// <summary>
    /// With CharSet.Auto the function resolves to SetClassLongW or SetClassLongA; the values are
    /// 32-bit ints.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
    internal static extern int SetClassLong(IntPtr hWnd, int nIndex, int dwNewLong);

    [DllImport("user32.dll", EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
    internal static extern int GetClassLong(IntPtr hWnd, int nIndex);
}
