/*
 * Forwards the one-argument OpenRegistryKey to its two-argument overload, passing false.
 */
using Microsoft.Win32;

namespace Rennoria.Common
{
    public static partial class RegistryHelper
    {
        public static RegistryKey OpenRegistryKey(string path)
        {
            return OpenRegistryKey(path, false);
        }
    }
}
