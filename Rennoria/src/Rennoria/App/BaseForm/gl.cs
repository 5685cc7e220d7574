/*
 * BaseUserControl is an XtraUserControl base with a form panel, a parameter dictionary and ShowMsg
 * helpers that forward to MessageDlg; DefaultUserControl derives from it and adds nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennoria.App.BaseForm
{
    public partial class BaseUserControl : XtraUserControl
    {
        protected PanelControl plFormPanel;

        protected Dictionary<string, object> _Params;

        public BaseUserControl()
        {
            InitializeComponent();
        }

        protected void ShowMsg(string data)
        {
            Components.MessageDlg.ShowMsg(data);
        }

        /// <summary>
        /// Passes the message type through and returns the DialogResult that MessageDlg gives back.
        /// </summary>
        protected DialogResult ShowMsg(Components.MsgType type, string data)
        {
            return Components.MessageDlg.ShowMsg(type, data);
        }

        /// <summary>
        /// Returns false unless a derived control overrides it.
        /// </summary>
        protected virtual bool OnCalled()
        {
            return false;
        }
    }
}

internal sealed class DefaultUserControl : Rennoria.App.BaseForm.BaseUserControl
{
}
