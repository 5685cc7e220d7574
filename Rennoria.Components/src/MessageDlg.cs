namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using Rennoria.Interfaces;
    using Rennoria.Lib.SystemLib;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;


    public partial class MessageDlg : FComponentBase
    {
        private IContainer components;
        private SimpleButton btnOk;
        private PictureBox pboxInfor;
        private PictureBox pboxQuestion;
        private PictureBox pboxExclamation;
        private PictureBox pboxError;
        private SimpleButton btnCancel;
        private SimpleButton btnNo;
        private MemoEdit memoEdit1;
        /// <summary>
        /// One shared dialog instance is kept for the static ShowMsg helpers.
        /// </summary>
        private static MessageDlg _staticDlg;
        private static EventHandler Info_SourceEvent;

        #region "Designer"

        public MessageDlg()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
            // Lets Enter work inside the message memo; the second argument is passed on to the
            // relay unchanged.
            EventRelay.FillByEnterAtMemo(memoEdit1, 10);
        }

        #endregion

        #region Static Method

        /// <summary>
        /// Shortcut for an information message; the dialog result is dropped.
        /// </summary>
        public static void ShowMsg(string AText)
        {
            ShowMsg(MsgType.Info, AText);
        }

        /// <summary>
        /// Returns the button the user picked, so callers can act on question-style messages.
        /// </summary>
        public static DialogResult ShowMsg(MsgType AType, string AText)
        {
            return ShowMsgDlg(AType, AText);
        }

        private static DialogResult ShowMsgDlg(MsgType AType, string AText)
        {
            if (_staticDlg == null || _staticDlg.IsDisposed)
            {
                _staticDlg = new MessageDlg();
            }
            bool question = AType == MsgType.Question;
            _staticDlg.pboxInfor.Visible = AType == MsgType.Info;
            _staticDlg.pboxQuestion.Visible = question;
            _staticDlg.pboxExclamation.Visible = AType == MsgType.Exclamation;
            _staticDlg.pboxError.Visible = AType == MsgType.Error;
            _staticDlg.btnOk.Text = question ? "是" : "确定";
            _staticDlg.btnOk.DialogResult = question ? DialogResult.Yes : DialogResult.OK;
            _staticDlg.btnNo.Visible = question;
            _staticDlg.btnCancel.Visible = question;
            _staticDlg.memoEdit1.Text = AText;
            return _staticDlg.ShowDialog();
        }

        #endregion



    }
}
