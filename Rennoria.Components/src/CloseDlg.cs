namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class CloseDlg : FComponentBase
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private CheckEdit chkNotAsk;
        private PanelControl panelControl1;
        private RadioGroup rdgCloseDo;
        private Label lblMessage;
        /// <summary>
        /// One shared dialog instance is kept across calls; the results below are static and so are
        /// shared by every caller.
        /// </summary>
        private static CloseDlg _staticDlg;
        private static int _closeDoIndex;
        private static bool notAsk;
        private static string closeDoValue;

        /// <summary>
        /// Reflects the "do not ask again" choice from the last time the dialog was shown.
        /// </summary>
        public static bool _notAsk
        {
            get
            {
                return notAsk;
            }
        }

        /// <summary>
        /// Holds the close action chosen the last time the dialog was shown; stays as it was until
        /// the dialog is shown again.
        /// </summary>
        public static string _closeDoValue
        {
            get
            {
                return closeDoValue;
            }
        }


        #region "Component Designer generated code "

        public CloseDlg()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Always goes through the asking variant, so the dialog is shown whatever was stored
        /// before.
        /// </summary>
        public static DialogResult ShowDlg(SysAppName ASysApp)
        {
            return ShowDlgAsk(ASysApp);
        }

        /// <summary>
        /// Opens with the last choices; keeps the new ones only when the user confirms.
        /// </summary>
        public static DialogResult ShowDlgAsk(SysAppName ASysApp)
        {
            if (_staticDlg == null || _staticDlg.IsDisposed)
            {
                _staticDlg = new CloseDlg();
            }
            _staticDlg.Text = "关闭 " + ASysApp;
            _staticDlg.rdgCloseDo.SelectedIndex = _closeDoIndex;
            _staticDlg.chkNotAsk.Checked = notAsk;
            DialogResult result = _staticDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                _closeDoIndex = _staticDlg.rdgCloseDo.SelectedIndex;
                closeDoValue = (string)_staticDlg.rdgCloseDo.EditValue;
                notAsk = _staticDlg.chkNotAsk.Checked;
            }
            return result;
        }
    }
}
