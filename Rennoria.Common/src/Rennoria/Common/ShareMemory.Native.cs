using System;
using System.Runtime.InteropServices;

namespace Rennoria.Common
{
    public enum MemoryResult
    {
        Success,
        Failed,
        NotInitialized
    }

    /// <summary>
    /// The kernel32 calls behind ShareMemory.
    /// </summary>
    internal static class API
    {
        [DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", SetLastError = true, CharSet = CharSet.Auto)]
        static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName);

        /// <summary>
        /// The handle widened with its sign, so that -1 stays INVALID_HANDLE_VALUE (the page file)
        /// in a 64-bit process.
        /// </summary>
        public static IntPtr CreateFileMapping(int hFile, IntPtr lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName)
        {
            return CreateFileMapping(new IntPtr(hFile), lpAttributes, flProtect, dwMaximumSizeHigh, dwMaximumSizeLow, lpName);
        }

        /// <summary>
        /// The error of the last call made with SetLastError, as the marshaller kept it.
        /// </summary>
        public static int GetLastError()
        {
            return Marshal.GetLastWin32Error();
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap);

        [DllImport("kernel32.dll")]
        public static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
    }
}
