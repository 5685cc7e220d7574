using System.CodeDom.Compiler;
using System.Configuration;

namespace Rennoria.App.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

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

    }
}
