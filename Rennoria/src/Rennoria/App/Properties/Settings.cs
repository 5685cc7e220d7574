using System.CodeDom.Compiler;
using System.Configuration;

namespace Rennoria.App.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings()
        {

        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Server=127.0.0.1;Port=3306;Database=rennoria;User ID=root;Password=;")]
        public string ConnectionString
        {
            get { return (string)this["ConnectionString"]; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoLogin
        {
            get { return (bool)this["AutoLogin"]; }
            set { this["AutoLogin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LoginUserID
        {
            get { return (string)this["LoginUserID"]; }
            set { this["LoginUserID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LoginPassword
        {
            get { return (string)this["LoginPassword"]; }
            set { this["LoginPassword"] = value; }
        }

    }
}
