/*
 * Checks registration by comparing a caller's key with GetIdentifiedKey, and declares kernel32
 * entry points for CreateFile, CloseHandle and DeviceIoControl. It also declares the structs that
 * those calls marshal as input and output buffers. Handles are typed as 32-bit uint.
 */
using System;
using System.Management;
using System.Threading;
using System.Runtime.InteropServices;
using System.Collections;

namespace Rennoria.Common
{
    public static partial class RegistrationHelper
    {
        /// <summary>
        /// Non-generic list, so elements are untyped objects; it is static and null until assigned.
        /// </summary>
        private static IList ScannedDrivers; // List of storage devices found
        private static string _IdentifiedKey;
        /// <summary>
        /// Static, so any lock taken on this object serializes all threads in the process.
        /// </summary>
        private static object _IdentifiedKeyLocker = new object();
        /// <summary>
        /// A null validationKey throws NullReferenceException; otherwise string.Equals makes an
        /// ordinal, case-sensitive match, and a null identified key gives false.
        /// </summary>
        public static bool IsRegistered(string validationKey)
        {
            return validationKey.Equals(GetIdentifiedKey());
        }

        internal sealed partial class NativeMethods
        {
            [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
            private static extern int CloseHandle(uint handle);

            /// <summary>
            /// The last argument is an int, so callers can pass only 0 and the call runs
            /// synchronously; the buffer sizes passed should equal Marshal.SizeOf of each struct.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int DeviceIoControl(uint device, uint ioControlCode, ref CommandBlock inBuffer, int inBufferSize, ref ResponseBlock outBuffer, int outBufferSize, ref uint bytesReturned, int overlapped);

            /// <summary>
            /// Typing inBuffer as int lets callers pass 0 for an empty input buffer while still
            /// receiving a SignatureBlock.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int DeviceIoControl(uint device, uint ioControlCode, int inBuffer, int inBufferSize, ref SignatureBlock outBuffer, int outBufferSize, ref uint bytesReturned, int overlapped);

            /// <summary>
            /// SetLastError = true makes Marshal.GetLastWin32Error meaningful after a false return.
            /// </summary>
            [DllImport("Kernel32.dll", EntryPoint = "DeviceIoControl", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool DeviceIoControl(uint device, uint ioControlCode, ref long inBuffer, int inBufferSize, ref long outBuffer, int outBufferSize, ref int bytesReturned, [In] ref NativeOverlapped overlapped);

            /// <summary>
            /// No CharSet is given, so C# marshals fileName as ANSI and the runtime resolves the
            /// ANSI export CreateFileA.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "CreateFile")]
            private static extern uint CreateFile(string fileName, uint desiredAccess, uint shareMode, int securityAttributes, uint creationDisposition, uint flagsAndAttributes, int templateFile);

            public NativeMethods()
            {
            }

            internal sealed class KeyHolder
            {
                public string KeyValue;

                public KeyHolder()
                {
                }
            }

            /// <summary>
            /// Struct with no StructLayout attribute, so it marshals sequentially in field order; a
            /// ByValTStr of SizeConst 8 includes the terminator, leaving room for 7 characters.
            /// </summary>
            internal struct DiskHeader
            {
                public uint Version;

                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string VolumeLabel;

                public uint TotalSectors;

                public uint FreeSectors;

                public uint BytesPerSector;

                public uint ClusterSize;
            }

            /// <summary>
            /// Each ByValArray must hold exactly SizeConst elements when marshalled, or marshalling
            /// throws. Offsets aligns to 4 bytes, so the struct takes 12 bytes.
            /// </summary>
            internal struct SmallBlock
            {
                public byte Mode;

                public byte Flag;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public byte[] Padding;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public uint[] Offsets;
            }

            /// <summary>
            /// Layout trace: Command 0–3, the inline 8-byte DateBlock 4–11, Status 12, Reserved
            /// 13–15, Data 16–31, Checksum 32. Padding to 4-byte alignment then gives 36 bytes.
            /// </summary>
            internal struct CommandBlock
            {
                public uint Command;

                public DateBlock Header;

                public byte Status;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
                public byte[] Reserved;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] Data;

                public byte Checksum;
            }

            /// <summary>
            /// Mostly 2-byte fields; the uint members Total and Serial are aligned to 4-byte
            /// boundaries, so padding can be inserted before them.
            /// </summary>
            internal struct DeviceInfo
            {
                public ushort VendorId;

                public ushort ProductId;

                public ushort Revision;

                public ushort SerialHigh;

                public ushort SerialLow;

                public ushort Model;

                public ushort Capacity;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
                public ushort[] Geometry;

                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
                public string Description;

                public ushort Heads;

                public ushort Cylinders;

                public ushort Sectors;

                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string ShortName;

                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
                public string LongName;

                public ushort Flags1;

                public ushort Flags2;

                public ushort Flags3;

                public ushort Flags4;

                public ushort Timeout;

                public ushort Retries;

                public ushort Alignment;

                public ushort Gap;

                public ushort Spare1;

                public ushort Spare2;

                public uint Total;

                public ushort Group;

                public uint Serial;

                public ushort Access;

                public ushort Attributes;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
                public byte[] Payload;
            }

            /// <summary>
            /// Four single bytes, a uint, then four uints, giving 24 bytes with no padding.
            /// </summary>
            internal struct SignatureBlock
            {
                public byte Type;

                public byte Subtype;

                public byte Priority;

                public byte Options;

                public uint Token;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] Nonce;
            }

            /// <summary>
            /// Code fills bytes 0–3 and the 12-byte SmallBlock fills 4–15. The 513-byte Buffer ends
            /// at 529, and the struct pads to 532.
            /// </summary>
            internal struct ResponseBlock
            {
                public uint Code;

                public SmallBlock Key;

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] Buffer;
            }

            /// <summary>
            /// Every field is one byte, so each value, Year included, is limited to 0–255.
            /// </summary>
            internal struct DateBlock
            {
                public byte Year;

                public byte Month;

                public byte Day;

                public byte Hour;

                public byte Minute;

                public byte Second;

                public byte Millisecond;

                public byte DayOfWeek;
            }
        }
    }
}
