namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using Rennoria.Lib.SystemLib;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    public partial class ExceptionDlg : FComponentBase
    {
        private IContainer components;
        private GroupBox grpError;
        private Label lblErrorTitle;
        private Label lblErrorMsg;
        private GroupBox grpDetail;
        private Label lblDetail;
        private MemoEdit memoErrorMsg;
        private SimpleButton btnDetail;
        private SimpleButton btnCopy;
        private SimpleButton btnSend;
        private SimpleButton btnClose;
        private MemoEdit memoDetail;
        private PictureBox picIcon;
        private ToolTip toolTip1;
        /// <summary>
        /// One shared dialog instance is kept across calls to ShowExceptionMsg.
        /// </summary>
        private static ExceptionDlg _instance;
        private bool _detailShown;
        private bool _reported;
        /// <summary>
        /// Static, so the attachment belongs to the single dialog rather than to each form; it is
        /// cleared on close.
        /// </summary>
        private static byte[] _attachmentData;

        public ExceptionDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The detail text is shown in the expandable detail area, apart from the short message.
        /// </summary>
        public static void ShowExceptionMsg(string AErrorMsg, string ADetailErrorMsg)
        {
            ShowExceptionDialog(AErrorMsg, ADetailErrorMsg);
        }

        public static void ShowExceptionMsg(Exception e)
        {
            ShowExceptionMsg(e, null);
        }

        /// <summary>
        /// The caller's message, when given, comes before the exception's own message.
        /// </summary>
        public static void ShowExceptionMsg(Exception e, string AMsg)
        {
            string msg = string.IsNullOrEmpty(AMsg) ? e.Message : AMsg + Environment.NewLine + e.Message;
            ShowExceptionDialog(msg, e.ToString());
        }

        private static void ShowExceptionDialog(string AErrorMsg, string ADetailErrorMsg)
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new ExceptionDlg();
            }
            _instance.memoErrorMsg.Text = AErrorMsg;
            _instance.memoDetail.Text = ADetailErrorMsg;
            _instance.ShowDetail(false);
            _instance.ShowDialog();
        }

        private void ShowDetail(bool show)
        {
            _detailShown = show;
            grpDetail.Visible = show;
            btnDetail.Text = show ? "详细信息<<" : "详细信息>>";
            ClientSize = new System.Drawing.Size(ClientSize.Width, show ? grpDetail.Bottom + 8 : grpDetail.Top);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetail(!_detailShown);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(memoErrorMsg.Text + Environment.NewLine + memoDetail.Text);
        }

        /// <summary>
        /// Drops the attachment bytes so they are not held in memory or reused by the next error
        /// shown.
        /// </summary>
        private void ExceptionDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            _attachmentData = null;
        }

    }

}
