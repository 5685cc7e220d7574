using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennoria.App;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 密码箱
/// </summary>
internal sealed partial class PasswordEditForm : frmBaseMMgar {

    private IContainer components;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private MemoEdit memoEdit1;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private TextEdit textEdit3;
    private TextEdit textEdit4;
    private TextEdit textEdit5;
    private ImageComboBoxEdit imageComboBoxEdit1;
    private CheckEdit checkEdit1;
    private ImageList imageList1;
    private LabelControl labelControl8;

    internal PasswordEditForm() {
        InitializeComponent();
        // The buttons are placed further right than in the category form because this form is
        // wider.
        this.MoreButton.Location = new System.Drawing.Point(190, 5);
        this.CloseButton.Location = new System.Drawing.Point(325, 5);
    }


    /// <summary>
    /// 密码箱信息
    /// </summary>
    private PasswordInfo _inf;


    /// <summary>
    /// 创建密码箱系统信息
    /// </summary>
    private Func<PasswordInfo> _preEnsureData = null;

    /// <summary>
    /// 是否新建
    /// </summary>
    private bool _isNew = false;

    internal bool GetIsNew() {
        return _isNew;
    }

    /// <summary>
    /// Tells the form whether to save as an insert or as an update.
    /// </summary>
    internal void SetIsNew(bool value) {
        _isNew = value;
    }

    internal PasswordInfo GetPasswordInfo() {
        return _inf;
    }

    internal void SetPasswordInfo(PasswordInfo value) {
        _inf = value;
    }

    internal Func<PasswordInfo> GetPasswordFactory() {
        return _preEnsureData;
    }

    internal void SetPasswordFactory(Func<PasswordInfo> value) {
        _preEnsureData = value;
    }

    /// <summary>
    /// The entry comes from the list (edit) or from the factory (new), and fills the editors.
    /// </summary>
    protected override void DoBindingFilling() {
        IEditor editor = this;
        _isNew = editor.IsAdding;
        _inf = _isNew ? (_preEnsureData != null ? _preEnsureData() : new PasswordInfo { ID = Guid.NewGuid(), DateCreated = DateTime.Now }) : editor.CurrentObject as PasswordInfo;
        editor.CurrentObject = _inf;
        textEdit1.Text = _inf.Title;
        textEdit2.Text = _inf.WebSite;
        textEdit3.Text = _inf.Name;
        textEdit4.Text = _inf.Account;
        textEdit5.Text = _inf.Password;
        memoEdit1.Text = _inf.Memo;
        imageComboBoxEdit1.SelectedIndex = _inf.Important;
        checkEdit1.Checked = _inf.ShowPassword;
    }

    protected override void DoObjectFilling() {
        _inf.Title = textEdit1.Text.Trim();
        _inf.WebSite = textEdit2.Text.Trim();
        _inf.Name = textEdit3.Text.Trim();
        _inf.Account = textEdit4.Text.Trim();
        _inf.Password = textEdit5.Text;
        _inf.Memo = memoEdit1.Text;
        _inf.Important = Math.Max(0, imageComboBoxEdit1.SelectedIndex);
        _inf.ShowPassword = checkEdit1.Checked;
        if (!_isNew) {
            _inf.DateModified = DateTime.Now;
        }
    }

    /// <summary>
    /// An entry needs its title; the list that opened the editor writes the file.
    /// </summary>
    protected override bool CommitEdit() {
        if (string.IsNullOrEmpty(_inf.Title)) {
            ShowMsg(Rennoria.Components.MsgType.Exclamation, "请输入标题。");
            return false;
        }
        return true;
    }

    /// <summary>
    /// The password shows as typed only while 显示密码 is checked.
    /// </summary>
    void checkEdit1_CheckedChanged(object sender, EventArgs e) {
        textEdit5.Properties.PasswordChar = checkEdit1.Checked ? '\0' : '*';
    }

}
