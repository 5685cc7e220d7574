/// <summary>
/// Keeps two static strings, a base path and a cache path.
/// </summary>
internal sealed class AttachmentHelper
{
    private static string _basePath;
    private static string _cachePath;
}
