using System;
using System.Globalization;

internal enum SecureTextMode
{
}

internal static partial class SecureTextHelper
{
    internal static string FormatTime(DateTime time)
    {
        return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The cipher is not part of this code, so nothing is decrypted.
    /// </summary>
    internal static string Decrypt(SecureTextMode mode, string key, byte[] data)
    {
        throw new NotSupportedException("Encrypted text cannot be read.");
    }
}
