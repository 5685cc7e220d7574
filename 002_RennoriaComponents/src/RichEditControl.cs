using Rennoria.Lib.SystemLib;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace Rennoria.Components
{
    /// <summary>
    /// 富文本控件 
    /// </summary>
    public partial class RichEditControl : UserControl
    {
        private IContainer components;
        private WebBrowser axWebBrowser1;
        private IntPtr _shell32;
        private IntPtr _ie;
        private IButtonControl _acceptButton;
        /// <summary>
        /// The "?inner" suffix is part of the stored path and is passed to the page as its query
        /// string.
        /// </summary>
        private string HtmlEditorFile;
        private string[] _toolbarItems;
        private bool _autoCreateEditor;

        #region 函数
        #region ACTIVE X 引入

        [DllImport("comctl32.dll",
        ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern bool InitCommonControlsEx(ref InitCommonControlsData lpInitCtrls);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr LoadLibrary(string path);
        [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        [StructLayout(LayoutKind.Sequential)]
        private struct InitCommonControlsData
        {
            public int dataSize;
            public uint iccFlags;
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the RichEditControl class.
        /// </summary>
        public RichEditControl()
        {
            //获取html文件的路径
            this.HtmlEditorFile = System.Windows.Forms.Application.StartupPath + "\\Resources\\Editor\\Editor.html" + "?inner";
            //定义需要在工具栏上显示的功能项
            string toolsbars = "fontname,fontsize,|,textcolor,bgcolor,bold,italic,underline,removeformat,|,justifyleft,justifycenter,justifyright,insertorderedlist,insertunorderedlist,|,emoticons,image,link,|,table";
            // Split on commas, so each "|" entry becomes its own item, a separator between toolbar
            // groups.
            this.Toolbars = toolsbars.Split(new char[] { ',' });
            this._autoCreateEditor = true;
            this.InitializeComponent();
            InitCommonControlsData init = new InitCommonControlsData();
            // The API needs dataSize set to the struct's own size, here 8 bytes (an int and a
            // uint).
            init.dataSize = Marshal.SizeOf(init);
            // Registers the web control classes before the WebBrowser is used.
            init.iccFlags = 0x00000200; // ICC_WEB_CLASSES
            InitCommonControlsEx(ref init);

            //重要：由于Winform下的WebBrowser控件有个BUG，如果不事先加载系统的库，那么在有Style的环境下根本无法调用到相应的JavaScript代码；
            _shell32 = LoadLibrary("shell32.dll");
            // The handles are kept in fields so the libraries stay loaded for as long as the
            // control lives.
            _ie = LoadLibrary("explorer.exe");

            this.BorderStyle = BorderStyle.None;
        }

        #endregion

        #region 事件
        /// <summary>
        /// 当编辑器完全加载完毕后触发的事件
        /// GotFocus=得到焦点时
        /// LostFocus=失去焦点时
        /// MouseMove=鼠标再控件移动时，移动离开都会触发
        /// MouseOver = 鼠标移动到控件上
        /// </summary>
        public event EventHandler EditorLoaded;


        #endregion

        #region 升级



        /// <summary>
        /// Html的内容
        /// </summary>
        public string HTML
        {
            get;
            set;
        }

        /// <summary>
        /// Html的内容
        /// </summary>
        public string HtmlText
        {
            // Another name for HTML; both read and write the same value.
            get { return this.HTML; }
            set { this.HTML = value; }
        }

        /// <summary>
        /// 提交的纯文本
        /// </summary>
        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// 工具条项
        /// </summary>
        public string[] Toolbars
        {
            get;
            set;
        }




        /// <summary>
        /// 是否自动加载编辑器
        /// </summary>
        public bool AutoCreateEditor
        {
            get { return this._autoCreateEditor; }
            set { this._autoCreateEditor = value; }
        }

        #endregion

        #endregion

        #region private void axWebBrowser1_KeyDown(object sender, KeyEventArgs e)
        /// <summary>
        /// private void axWebBrowser1_KeyDown(object sender, KeyEventArgs e)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axWebBrowser1_KeyDown(object sender, KeyEventArgs e)
        {
            // A keystroke in the browser is passed on as the control getting focus, so focus
            // handlers still run while the page takes the input.
            this.OnGotFocus(EventArgs.Empty);
        }
        #endregion

        #region void RichEditControl_LostFocus(object sender, EventArgs e)
        /// <summary>
        /// void RichEditControl_LostFocus(object sender, EventArgs e)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RichEditControl_LostFocus(object sender, EventArgs e)
        {
            // Raises LostFocus again on the control itself for its subscribers.
            this.OnLostFocus(EventArgs.Empty);
        }
        #endregion

        #region private void axWebBrowser1_NavigateComplete2(object sender, EventArgs e)
        private void axWebBrowser1_NavigateComplete2(object sender, EventArgs e)
        {
            // Once navigation is complete, the control reports that it has focus.
            this.OnGotFocus(EventArgs.Empty);
        }
        #endregion
    }
}
