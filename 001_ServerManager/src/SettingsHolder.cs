using Rennoria.ServerManager;

/// <summary>
/// 程序全局设置
/// </summary>
internal static class SettingsHolder
{
    private static string SettingsPath;

    private static object SettingsSyncObject;

    private static Settings _settings;

    /// <summary>
    /// 取程序配置
    /// </summary>
    public static Settings GetSettings()
    {
        // Returns the cached instance as is; before it is assigned this is null, so callers such
        // as StatusForm's field initializer would fail with a NullReferenceException.
        return _settings;
    }
}
