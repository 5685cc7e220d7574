/*
 * Edits one password box entry. DoBindingFilling picks the entry and copies it into the editors:
 * the list's object when editing, or one made by the factory when adding. DoObjectFilling copies
 * the editors back, and CommitEdit only checks the title. PasswordBoxForm.OnFormAttached supplies
 * the factory. After an OK close it reads GetIsNew and GetPasswordInfo, adds a new entry and
 * writes the file.
 */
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
        this.MoreButton.Location = new System.Drawing.Point(190, 5);
        this.CloseButton.Location = new System.Drawing.Point(325, 5);
    }


    /// <summary>
    /// 密码箱信息
    /// </summary>
    private PasswordInfo _passwordInfo;


    /// <summary>
    /// 创建密码箱系统信息
    /// </summary>
    private Func<PasswordInfo> _passwordFactory = null;

    /// <summary>
    /// 是否新建
    /// </summary>
    private bool _isNew = false;

    /// <summary>
    /// Meaningful only after DoBindingFilling, which sets it from IsAdding.
    /// </summary>
    internal bool GetIsNew() {
        return _isNew;
    }

    internal void SetIsNew(bool value) {
        _isNew = value;
    }

    internal PasswordInfo GetPasswordInfo() {
        return _passwordInfo;
    }

    internal void SetPasswordInfo(PasswordInfo value) {
        _passwordInfo = value;
    }

    internal Func<PasswordInfo> GetPasswordFactory() {
        return _passwordFactory;
    }

    /// <summary>
    /// Has to be set before DoBindingFilling runs; otherwise a new entry falls back to the bare
    /// entry built there.
    /// </summary>
    internal void SetPasswordFactory(Func<PasswordInfo> value) {
        _passwordFactory = value;
    }

    /// <summary>
    /// The entry comes from the list (edit) or from the factory (new), and fills the editors.
    /// </summary>
    protected override void DoBindingFilling() {
        IEditor editor = this;
        _isNew = editor.IsAdding;
        // Without a factory, a new entry gets only an ID and a creation time, with no user or
        // employee. When editing, the current object must be a PasswordInfo.
        _passwordInfo = _isNew ? (_passwordFactory != null ? _passwordFactory() : new PasswordInfo { ID = Guid.NewGuid(), DateCreated = DateTime.Now }) : editor.CurrentObject as PasswordInfo;
        // Puts a newly made entry into CurrentObject, so CurrentObject and GetPasswordInfo return
        // the same instance.
        editor.CurrentObject = _passwordInfo;
        textEdit1.Text = _passwordInfo.Title;
        textEdit2.Text = _passwordInfo.WebSite;
        textEdit3.Text = _passwordInfo.Name;
        textEdit4.Text = _passwordInfo.Account;
        textEdit5.Text = _passwordInfo.Password;
        memoEdit1.Text = _passwordInfo.Memo;
        imageComboBoxEdit1.SelectedIndex = _passwordInfo.Important;
        checkEdit1.Checked = _passwordInfo.ShowPassword;
    }

    protected override void DoObjectFilling() {
        _passwordInfo.Title = textEdit1.Text.Trim();
        _passwordInfo.WebSite = textEdit2.Text.Trim();
        _passwordInfo.Name = textEdit3.Text.Trim();
        _passwordInfo.Account = textEdit4.Text.Trim();
        // Unlike the text fields above, the password and memo are kept untrimmed, so leading and
        // trailing spaces stay part of them.
        _passwordInfo.Password = textEdit5.Text;
        _passwordInfo.Memo = memoEdit1.Text;
        // No selection (-1) is stored as 0, the first importance level.
        _passwordInfo.Important = Math.Max(0, imageComboBoxEdit1.SelectedIndex);
        _passwordInfo.ShowPassword = checkEdit1.Checked;
        // Only edits get a modified time; a new entry keeps whatever DateModified the factory gave
        // it.
        if (!_isNew) {
            _passwordInfo.DateModified = DateTime.Now;
        }
    }

    /// <summary>
    /// An entry needs its title; the list that opened the editor writes the file.
    /// </summary>
    protected override bool CommitEdit() {
        // Reads the entry's Title rather than the text box, which holds the trimmed text only once
        // DoObjectFilling has run.
        if (string.IsNullOrEmpty(_passwordInfo.Title)) {
            ShowMsg(Rennoria.Components.MsgType.Exclamation, "请输入标题。");
            return false;
        }
        // Nothing is written here; the list form saves the file after an OK close.
        return true;
    }

    /// <summary>
    /// The password shows as typed only while 显示密码 is checked.
    /// </summary>
    void checkEdit1_CheckedChanged(object sender, EventArgs e) {
        // '\0' turns masking off; any other character masks each typed character.
        textEdit5.Properties.PasswordChar = checkEdit1.Checked ? '\0' : '*';
    }

}
