/*
 * Holds process-wide status fields, declares three Win32 imports and resolves registry paths
 * written as a root name, a backslash and a subkey path. CheckRegeditValueExist opens the key
 * read-only through the one-argument GetRegistryKey, which forwards to the two-argument overload;
 * only a writable request can create a missing key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

internal static partial class AppRuntime
{
    internal static bool IsReady = false;
    internal static string StatusText = "";
    internal static bool IsBusy = false;

    private static bool __flag = false;

    [DllImport("user32.dll", EntryPoint = "IsGUIThread")]
    public static extern Boolean IsGUIThread(Boolean bIsGUIThread);

    [DllImport("kernel32.dll")]
    private static extern bool SetProcessWorkingSetSize(IntPtr pProcess, int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);

    [DllImport("psapi.dll")]
    private static extern int EmptyWorkingSet(IntPtr hwProc);

    private static void Cleanup()
    {
    }

    private static RegistryKey GetRegistryKey(string name)
    {
        // Read-only, so a missing key comes back as null instead of being created.
        return GetRegistryKey(name, false);
    }

    private static void OnExit()
    {
    }

    /// <summary>
    /// Opens a key given as a full path such as HKCU\Software\...; a writable key is created when it
    /// is missing.
    /// </summary>
    internal static RegistryKey GetRegistryKey(string name, bool writable)
    {
        // A name with no backslash gives -1 here, and Substring(0, -1) then throws
        // ArgumentOutOfRangeException.
        int slash = name.IndexOf('\\');
        string root = name.Substring(0, slash).ToUpperInvariant();
        // Only HKLM or HKEY_LOCAL_MACHINE, in any letter case, selects LocalMachine; any other
        // root, for example HKCR, falls to CurrentUser.
        RegistryKey hive = root == "HKLM" || root == "HKEY_LOCAL_MACHINE" ? Registry.LocalMachine : Registry.CurrentUser;
        string path = name.Substring(slash + 1);
        // OpenSubKey returns null for a missing key, while CreateSubKey opens the key or creates
        // it.
        return writable ? hive.CreateSubKey(path) : hive.OpenSubKey(path);
    }

    internal static bool CheckRegeditValueExist(string name, string valueName)
    {
        using (RegistryKey key = GetRegistryKey(name))
        {
            // A missing key and a missing value both give false; the using block disposes the key
            // and accepts a null one.
            return key != null && key.GetValue(valueName) != null;
        }
    }
}
