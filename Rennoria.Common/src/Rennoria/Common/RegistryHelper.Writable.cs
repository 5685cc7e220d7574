using Microsoft.Win32;

namespace Rennoria.Common
{
    public static partial class RegistryHelper
    {
        /// <summary>
        /// Opens a key under HKEY_CURRENT_USER; a writable key is created when it is missing.
        /// </summary>
        public static RegistryKey OpenRegistryKey(string path, bool writable)
        {
            return writable ? Registry.CurrentUser.CreateSubKey(path) : Registry.CurrentUser.OpenSubKey(path);
        }
    }
}
