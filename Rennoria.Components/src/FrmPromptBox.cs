namespace Rennoria.Components
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmPromptBox : FComponentBase
    {
        private IContainer components;
        private Label lblPrompt;
        /// <summary>
        /// One shared prompt form is kept for the static helpers.
        /// </summary>
        private static frmPromptBox _instance;

        public frmPromptBox()
            : base()
        {
            InitializeComponent();
        }


        #region Static Main

        /// <summary>
        /// With no argument, the default waiting text is shown.
        /// </summary>
        public static void ShowPromptBox()
        {
            ShowPromptBox("正在执行，请稍后...");
        }

        /// <summary>
        /// Shows the prompt without blocking and paints it at once, as the caller goes on working
        /// on this thread.
        /// </summary>
        public static void ShowPromptBox(string APrompt)
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmPromptBox();
            }
            _instance.lblPrompt.Text = APrompt;
            _instance.Show();
            _instance.Refresh();
        }

        public static void HidePromptBox()
        {
            if (_instance != null && !_instance.IsDisposed)
            {
                _instance.Hide();
            }
        }

        #endregion

    }
}
