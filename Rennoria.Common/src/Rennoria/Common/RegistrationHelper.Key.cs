using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Rennoria.Common
{
    public static partial class RegistrationHelper
    {
        /// <summary>
        /// The machine key is the serial number of the first disk that answers the identify
        /// command. A machine that gives none (no such disk, no kernel32) has no key, so no
        /// validation key matches it.
        /// </summary>
        static string GetIdentifiedKey()
        {
            // One thread scans while the others wait; every later caller gets the cached key.
            lock (_IdentifiedKeyLocker)
            {
                // Only a null key starts a scan, so a machine that yields no key is scanned again
                // on every call.
                if (_IdentifiedKey == null)
                {
                    // A missing kernel32 or entry point leaves the key null instead of throwing;
                    // any other exception still propagates.
                    try
                    {
                        ScannedDrivers = NativeMethods.ScanDrives();
                        if (ScannedDrivers.Count > 0)
                        {
                            _IdentifiedKey = ((NativeMethods.KeyHolder)ScannedDrivers[0]).KeyValue;
                        }
                    }
                    catch (DllNotFoundException)
                    {
                    }
                    catch (EntryPointNotFoundException)
                    {
                    }
                }
                return _IdentifiedKey;
            }
        }

        internal sealed partial class NativeMethods
        {
            /// <summary>
            /// Asks each of the first four physical drives for its version (0x74080), then sends
            /// it the IDENTIFY command (0xEC) through 0x7C088 and keeps the serial number of its
            /// identify data, whose characters come in swapped pairs.
            /// </summary>
            internal static IList ScanDrives()
            {
                var drives = new ArrayList();
                for (int drive = 0; drive < 4; drive++)
                {
                    // Opens for read and write, shared for read and write, existing devices only;
                    // a drive that fails to open is skipped.
                    uint device = CreateFile(@"\\.\PhysicalDrive" + drive, 0xC0000000, 3, 0, 3, 0, 0);
                    if (device == 0xFFFFFFFF)
                    {
                        continue;
                    }
                    try
                    {
                        uint bytesReturned = 0;
                        var version = new SignatureBlock();
                        var command = new CommandBlock
                        {
                            Command = 512,
                            Header = new DateBlock { Month = 1, Day = 1, Second = (byte)(0xA0 | ((drive & 1) << 4)), Millisecond = 0xEC },
                            Status = (byte)drive,
                            Reserved = new byte[3],
                            Data = new uint[4]
                        };
                        var response = new ResponseBlock();
                        if (DeviceIoControl(device, 0x74080, 0, 0, ref version, Marshal.SizeOf(version), ref bytesReturned, 0) == 0
                            || DeviceIoControl(device, 0x7C088, ref command, Marshal.SizeOf(command) - 1, ref response, Marshal.SizeOf(response), ref bytesReturned, 0) == 0)
                        {
                            // Continuing from inside the try still runs the finally, so the handle
                            // is closed on this path too.
                            continue;
                        }

                        // The pin keeps the buffer's address fixed while it is read as a
                        // DeviceInfo, and the finally frees it even if that read throws.
                        var buffer = GCHandle.Alloc(response.Buffer, GCHandleType.Pinned);
                        DeviceInfo info;
                        try
                        {
                            info = (DeviceInfo)Marshal.PtrToStructure(buffer.AddrOfPinnedObject(), typeof(DeviceInfo));
                        }
                        finally
                        {
                            buffer.Free();
                        }

                        var serial = (info.Description ?? "").ToCharArray();
                        // Swaps each pair of characters, so "BADC" becomes "ABCD"; an odd last
                        // character stays where it is.
                        for (int i = 0; i + 1 < serial.Length; i += 2)
                        {
                            var c = serial[i];
                            serial[i] = serial[i + 1];
                            serial[i + 1] = c;
                        }
                        // Trim drops the padding, and a drive whose serial is blank adds no entry.
                        var key = new string(serial).Trim();
                        if (key.Length > 0)
                        {
                            drives.Add(new KeyHolder { KeyValue = key });
                        }
                    }
                    finally
                    {
                        CloseHandle(device);
                    }
                }
                return drives;
            }
        }
    }
}
