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

}
