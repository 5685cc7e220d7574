/*
 * Describes one update file by CRC-32, size, path and version string.
 */
using System;

namespace Rennoria.Interfaces
{
    public struct UpdateInfo
    {
        public int Crc32;
        public int Size;
        public string Path;
        public string Version;
    }
}
