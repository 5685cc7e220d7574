using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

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

    private const int GCL_STYLE = -26;
    private const int CS_DROPSHADOW = 0x20000;

    /// <summary>
    /// Shared setup of the program's windows: their window class draws a drop shadow.
    /// </summary>
    internal static void InitForm(Form form)
    {
        form.HandleCreated += delegate
        {
            try
            {
                SetClassLong(form.Handle, GCL_STYLE, GetClassLong(form.Handle, GCL_STYLE) | CS_DROPSHADOW);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        };
    }

    internal static void InitializeForm(Form form)
    {
        InitForm(form);
    }

    /// <summary>
    /// From Windows Vista on, the window uses the system's message font.
    /// </summary>
    internal static void UseVistaDisplayMode(Form form)
    {
        if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
        {
            form.Font = SystemFonts.MessageBoxFont;
        }
    }
}
