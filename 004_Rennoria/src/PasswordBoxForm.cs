using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Rennoria.App;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// 密码箱
/// </summary>
internal sealed partial class PasswordBoxForm : ListBaseForm {

    private List<PasswordInfo> _dta = new List<PasswordInfo>();
    private string _filePath = null;
    private string _tempFile = null;
    private IContainer components;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private BarManager barManager1;
    private Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem barButtonItem1;
    private RepositoryItemImageComboBox repositoryItemImageComboBox1;
    private ImageList imageList1;

    internal PasswordBoxForm() {
        // The paths are joined with a fixed backslash, so a null base path gives a root-relative
        // "\PasswordBox.dat".
        this._filePath = GlobalVar.LoginInfo.PassWordBoxPath + @"\PasswordBox.dat";
        this._tempFile = GlobalVar.LoginInfo.PassWordBoxPath + @"\temp.dat";
        InitializeComponent();
    }

    /// <summary>
    /// 用户处理带参弹出
    /// </summary>
    /// <param name="frmType"></param>
    /// <returns></returns>
    protected override Type ResolveType(string frmType) {
        // Every form type string maps to PasswordEditForm.
        return typeof(PasswordEditForm);
    }


}
