using System;

internal static partial class SecureTextHelper
{
    internal static string NowText()
    {
        return FormatTime(DateTime.Now);
    }

    /// <summary>
    /// Convert.FromBase64String throws FormatException on input that is not valid Base64, before
    /// any decryption.
    /// </summary>
    internal static string DecryptFromBase64(SecureTextMode mode, string key, string base64Text)
    {
        return Decrypt(mode, key, Convert.FromBase64String(base64Text));
    }
}
