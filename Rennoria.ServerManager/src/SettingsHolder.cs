/*
 * Keeps one shared Settings object in memory. Load reads it from an XML file and Save writes it
 * back to the same file, with both guarded by one lock. Load has to run first, because Save writes
 * to the path that Load stored. Callers of GetSettings change the returned object in place and
 * then call Save.
 */
using System.IO;
using System.Xml.Serialization;
using Rennoria.ServerManager;

/// <summary>
/// 程序全局设置
/// </summary>
internal static class SettingsHolder
{
    private static string SettingsPath;

    private static object SettingsSyncObject = new object();

    private static Settings _settings;

    /// <summary>
    /// 取程序配置
    /// </summary>
    public static Settings GetSettings()
    {
        // Returns the cached instance, which Program.Main loads before any window is made.
        return _settings;
    }

    /// <summary>
    /// 从设置文件读取程序配置；文件不存在时为首次运行
    /// </summary>
    public static void Load(string path)
    {
        lock (SettingsSyncObject)
        {
            SettingsPath = path;
            // A missing file means first run: the defaults stay in memory, and no file exists
            // until Save is called.
            if (!File.Exists(path))
            {
                _settings = new Settings { FirstRun = true, FirstNotice = true, DbType = DbType.MYSQL };
                return;
            }
            using (FileStream stream = File.OpenRead(path))
            {
                _settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// 保存程序配置到设置文件
    /// </summary>
    public static void Save()
    {
        lock (SettingsSyncObject)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(SettingsPath)));
            using (FileStream stream = File.Create(SettingsPath))
            {
                new XmlSerializer(typeof(Settings)).Serialize(stream, _settings);
            }
        }
    }
}
