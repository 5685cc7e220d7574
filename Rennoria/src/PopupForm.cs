/*
 * A popup form holding an alert control and the values a popup needs. These are a title, a
 * message, a close action and an auto-close flag, each set and read through a pair of accessors.
 * When the alert closes, the form closes as well.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;

internal sealed partial class PopupForm : XtraForm {

    private Form _parentForm;
    private IContainer components;
    private AlertControl _alert;
    private string _title;
    private string _content;
    private Action _closeAction;
    private bool _autoClose;

    /// <summary>
    /// Initializes a new instance of the <see cref="PopupForm"/> class.
    /// </summary>
    internal PopupForm() {
        InitializeComponent();
    }

    internal string GetTitleText() {
        return _title;
    }

    internal void SetTitleText(string value) {
        _title = value;
    }

    internal string GetMessageText() {
        return _content;
    }

    internal void SetMessageText(string value) {
        _content = value;
    }

    internal Action GetCloseAction() {
        return _closeAction;
    }

    /// <summary>
    /// The action is only stored here; callers read it back with GetCloseAction.
    /// </summary>
    internal void SetCloseAction(Action value) {
        _closeAction = value;
    }

    internal bool GetAutoClose() {
        return _autoClose;
    }

    internal void SetAutoClose(bool value) {
        _autoClose = value;
    }

    private void alert_FormClosing(object sender, FormClosingEventArgs e) {
        // Closing the alert window closes the whole popup form too.
        this.Close();
    }


}
