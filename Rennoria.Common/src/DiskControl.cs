using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

internal sealed class DiskControl
{
    /// <summary>
    /// SetLastError lets callers read the failure code with Marshal.GetLastWin32Error.
    /// SafeFileHandle closes the handle when disposed.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateFile", SetLastError = true)]
    private static extern SafeFileHandle CreateFile(string fileName, int desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);

    /// <summary>
    /// The three overloads share one entry point and differ only in the buffer types they marshal.
    /// A nonzero return means success. Overlapped is passed as an int, so 0 means a synchronous
    /// call.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
    private static extern int DeviceIoControl(SafeFileHandle device, int ioControlCode, [In, Out] ref RequestBlock inBuffer, int inBufferSize, [In, Out] ref SectorRecord outBuffer, int outBufferSize, ref int bytesReturned, int overlapped);

    [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
    private static extern int DeviceIoControl(SafeFileHandle device, int ioControlCode, [In, Out] ref CommandHeader inBuffer, int inBufferSize, [In, Out] ref IoctlDataBuffer outBuffer, int outBufferSize, ref int bytesReturned, int overlapped);

    /// <summary>
    /// The input buffer is passed as IntPtr, so IntPtr.Zero can be sent when there is no input.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
    private static extern int DeviceIoControl(SafeFileHandle device, int ioControlCode, IntPtr inBuffer, int inBufferSize, [In, Out] ref StorageHeader outBuffer, int outBufferSize, ref int bytesReturned, int overlapped);

    /// <summary>
    /// Structs use sequential layout by default, so field order here sets the native layout.
    /// Reordering fields changes the bytes the driver sees.
    /// </summary>
    private struct StorageHeader
    {
        public byte Version;
        public byte Revision;
        public byte Flags;
        public byte Mode;
        public int Length;
        /// <summary>
        /// ByValArray fields are marshalled inline at a fixed length. They must be allocated at
        /// exactly SizeConst elements before a call.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] Entries;
    }

    private struct DeviceFlags
    {
        public byte Index;
        public byte Channel;
        public byte Target;
        public byte Lun;
        public byte PathId;
        public byte Port;
        public byte Priority;
        public byte Status;
    }

    private struct PairBlock
    {
        public byte Kind;
        public byte Count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public int[] Offsets;
    }

    private struct CommandHeader
    {
        public int Offset;
        public int Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] Payload;
    }

    private struct IoctlDataBuffer
    {
        public int TotalSize;
        public int Sequence;
        public byte Code;
        public byte Option;
        public byte Priority;
        public byte Reserved;
        public int Timeout;
        public int Address;
        public int Limit;
        public int Step;
        public byte Enabled;
        public int Total;
        /// <summary>
        /// The inline buffer is 10240 bytes, so the size passed to the call must include it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10240)]
        public byte[] Buffer;
    }

    private struct SectorRecord
    {
        public int Id;
        public PairBlock Header;
        /// <summary>
        /// The 512-byte body is inline, so SectorRecord's marshalled size depends on it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] Body;
    }

    private struct RequestBlock
    {
        public int Tag;
        public DeviceFlags Info;
        public byte Kind;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Prefix;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] Values;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] Trailer;
    }
}
