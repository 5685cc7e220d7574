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
        private static extern bool InitCommonControlsEx(ref INITCOMMONCONTROLSEX lpInitCtrls);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr LoadLibrary(string path);
        [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        [StructLayout(LayoutKind.Sequential)]
        private struct INITCOMMONCONTROLSEX
        {
            public int dwSize;
            public uint dwICC;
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
            try
            {
            INITCOMMONCONTROLSEX init = new INITCOMMONCONTROLSEX();
            // The API needs dwSize set to the struct's own size, here 8 bytes (an int and a
            // uint).
            init.dwSize = Marshal.SizeOf(init);
            // Registers the web control classes before the WebBrowser is used.
            init.dwICC = 0x00000200; // ICC_WEB_CLASSES
            InitCommonControlsEx(ref init);

            //重要：由于Winform下的WebBrowser控件有个BUG，如果不事先加载系统的库，那么在有Style的环境下根本无法调用到相应的JavaScript代码；
            _shell32 = LoadLibrary("shell32.dll");
            // The handles are kept in fields so the libraries stay loaded for as long as the
            // control lives.
            _ie = LoadLibrary("explorer.exe");
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
            // Without the Windows libraries there is no browser engine behind WebBrowser (Mono):
            // the text is edited in a plain text box instead.
            if (_shell32 == IntPtr.Zero)
            {
                _plainEditor = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
                _plainEditor.KeyDown += new KeyEventHandler(this.axWebBrowser1_KeyDown);
                _plainEditor.LostFocus += new EventHandler(this.RichEditControl_LostFocus);
                this.Controls.Add(_plainEditor);
                this.axWebBrowser1.Visible = false;
            }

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
            get
            {
                if (_plainEditor != null)
                {
                    return _plainEditor.Text;
                }
                return _editorCreated ? Convert.ToString(this.axWebBrowser1.Document.InvokeScript("getHtml")) : _html;
            }
            set
            {
                _html = value;
                if (_plainEditor != null)
                {
                    _plainEditor.Text = value;
                }
                else if (_editorCreated)
                {
                    this.axWebBrowser1.Document.InvokeScript("setHtml", new object[] { value });
                }
            }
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
            get
            {
                if (_plainEditor != null)
                {
                    return _plainEditor.Text;
                }
                return _editorCreated ? Convert.ToString(this.axWebBrowser1.Document.InvokeScript("getText")) : _text;
            }
            set { _text = value; }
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

        private string _html;
        private string _text;
        private bool _editorCreated;
        private TextBox _plainEditor;

        /// <summary>
        /// Builds the editor in the loaded page, with the toolbar items and the current HTML.
        /// </summary>
        public void CreateEditor()
        {
            if (_plainEditor == null && !_editorCreated)
            {
                this.axWebBrowser1.Document.InvokeScript("createEditor", new object[] { string.Join(",", this.Toolbars), _html });
                _editorCreated = true;
            }
        }

        private void RichEditControl_Load(object sender, EventArgs e)
        {
            if (_plainEditor == null)
            {
                this.axWebBrowser1.Navigate(new Uri(this.HtmlEditorFile.Replace("?inner", "")).AbsoluteUri + "?inner");
            }
            else
            {
                OnEditorLoaded();
            }
        }

        private void axWebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.axWebBrowser1.Document.LosingFocus += new HtmlElementEventHandler(this.RichEditControl_LostFocus);
            OnEditorLoaded();
        }

        private void OnEditorLoaded()
        {
            if (_autoCreateEditor)
            {
                CreateEditor();
            }
            if (EditorLoaded != null)
            {
                EditorLoaded(this, EventArgs.Empty);
            }
        }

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
