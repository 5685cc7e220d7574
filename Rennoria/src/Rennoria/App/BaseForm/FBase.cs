/*
 * Base form for the application's modules. The constructor builds the controls, runs
 * Bootstrapper.InitForm and then the two validation-rule hooks. The class also offers message and
 * exception helpers, plus the Params table the main window hands in. MainForm2.PrepareDockingForm
 * sets Params only when it has a table, and MainForm2.ValidateDupForm reads it to tell open
 * modules of one type apart.
 */
using System;
using System.Windows.Forms;

using Rennoria.Lib.SystemLib;
using Rennoria.Components;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Rennoria.App.BaseForm
{
    public partial class FBase : XtraForm
    {
        private System.ComponentModel.IContainer components;
        protected PanelControl plFormPanel;
        protected ToolTipController toolTipController1;
        protected DXValidationProvider dxValidationProvider1;
        protected StyleController stcKeyField;
        protected KMMHashtable _Params;
        protected ConditionValidationRule notEmptyValidationRule;
        private WaitDialogForm waitdlg;
        private bool m_AttachProcessed;

        #region 构造及消息函数
        public FBase()
        {
            InitializeComponent();
            Bootstrapper.InitForm(this);

            // These virtual calls run from the base constructor, so a derived override executes
            // before the derived constructor body; derived field initializers have already run by
            // then.
            SetEmptyValidationRule();
            SetOtherValidationRule();
        }

        /// <summary>
        /// 为其它验证设置验证条件
        /// </summary>
        protected virtual void SetOtherValidationRule()
        {
        }

        /// <summary>
        /// 当前窗口被调用时的行为，返回true则不显示窗口
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnCalled()
        {
            return false;
        }

        protected System.Windows.Forms.DialogResult ShowMsg(MsgType AType, string AText)
        {
            return Rennoria.Components.MessageDlg.ShowMsg(AType, AText);
        }

        protected void ShowMsg(string AText)
        {
            Rennoria.Components.MessageDlg.ShowMsg(AText);
        }

        protected void ShowException(Exception e)
        {
            Rennoria.Components.ExceptionDlg.ShowExceptionMsg(e);
        }

        protected void ShowException(Exception e, string additionalMsg)
        {
            Rennoria.Components.ExceptionDlg.ShowExceptionMsg(e, additionalMsg);
        }

        #endregion

        #region 事件处理函数

        protected virtual void DoKeyDown(KeyEventArgs e)
        {
        }


        #endregion

        #region 其它函数

        protected virtual void SetValidationRuleForOther()
        {
        }

        /// <summary>
        /// 设置非空验证条件
        /// </summary>
        protected virtual void SetEmptyValidationRule()
        {
            // One IsNotBlank rule with its error text; a derived form can override this to change
            // either.
            notEmptyValidationRule = new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "不能为空" };
        }

        /// <summary>
        /// The field is cleared after closing, so a second call does nothing.
        /// </summary>
        protected void CloseWaitDialog()
        {
            if (waitdlg != null)
            {
                waitdlg.Close();
                waitdlg = null;
            }
        }

        /// <summary>
        /// The parameters the main window opened this form with.
        /// </summary>
        internal KMMHashtable Params
        {
            get { return _Params; }
            set { _Params = value; }
        }

        #endregion
    }
}
