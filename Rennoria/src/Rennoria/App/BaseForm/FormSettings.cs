using System;

namespace Rennoria.App.BaseForm
{
    /// <summary>
    /// 一个窗体的设置内容
    /// </summary>
    [Serializable]
    public class FormSettings
    {
        /// <summary>
        /// A public parameterless constructor is needed to deserialize the settings.
        /// </summary>
        public FormSettings() { }

        /// <summary>
        /// 窗体名称
        /// </summary>
        public string FormName { get; set; }

        /// <summary>
        /// 窗体的当前位置X(左上角X)
        /// </summary>
        public int XPos { get; set; }

        /// <summary>
        /// 窗体的当前位置Y(左上角Y)
        /// </summary>
        public int YPos { get; set; }

        /// <summary>
        /// 窗体中组件的设置
        /// </summary>
        public ControlSettings[] CtrlSettings { get; set; }
    }
}
