using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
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
using DevExpress.XtraGrid.Views.Base;

/// <summary>
/// 密码箱
/// </summary>
internal sealed partial class PasswordBoxForm : ListBaseForm {

    private List<PasswordInfo> _passwords = new List<PasswordInfo>();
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

    protected override void OnInitialize() {
        LoadData();
    }

    protected override void OnRefreshData() {
        LoadData();
    }

    /// <summary>
    /// A new entry is made by the editor's factory and kept once the editor is saved; an edited
    /// entry is the list's own object, so saving the file keeps both.
    /// </summary>
    protected override void OnFormAttached(Form aForm) {
        PasswordEditForm editor = aForm as PasswordEditForm;
        if (editor == null) {
            return;
        }
        editor.SetPasswordFactory(() => new PasswordInfo { ID = Guid.NewGuid(), UserID = GlobalVar.LoginInfo.LoginUserID, EmployeeID = GlobalVar.LoginInfo.LoginEmployeeID, DateCreated = DateTime.Now });
        editor.FormClosed += delegate {
            if (editor.DialogResult != DialogResult.OK) {
                return;
            }
            if (editor.GetIsNew()) {
                _passwords.Add(editor.GetPasswordInfo());
            }
            SaveData();
        };
    }

    protected override bool RemoveRow(object row) {
        bdsMaster.Remove(row);
        SaveData();
        return true;
    }

    /// <summary>
    /// Reads the entries back from the password box file; no file yet means no entries.
    /// </summary>
    void LoadData() {
        _passwords = new List<PasswordInfo>();
        if (File.Exists(_filePath)) {
            using (FileStream stream = File.OpenRead(_filePath)) {
                _passwords = (List<PasswordInfo>)new BinaryFormatter().Deserialize(stream);
            }
        }
        bdsMaster.DataSource = _passwords;
    }

    /// <summary>
    /// The entries are serialized to the temporary file first, which then replaces the password
    /// box file, so a failed write leaves the last file whole.
    /// </summary>
    void SaveData() {
        using (FileStream stream = File.Create(_tempFile)) {
            new BinaryFormatter().Serialize(stream, _passwords);
        }
        File.Copy(_tempFile, _filePath, true);
        File.Delete(_tempFile);
    }

    /// <summary>
    /// A password shows as stars unless its entry is set to show it; the importance shows by name.
    /// </summary>
    void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
        PasswordInfo info = e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < bdsMaster.Count ? bdsMaster[e.ListSourceRowIndex] as PasswordInfo : null;
        if (info != null && e.Column == gridColumn5 && !info.ShowPassword) {
            e.DisplayText = new string('*', Convert.ToString(e.Value).Length);
        } else if (e.Column == gridColumn6 && e.Value is int && (int)e.Value >= 0 && (int)e.Value < Importances.Length) {
            e.DisplayText = Importances[(int)e.Value];
        }
    }

    /// <summary>
    /// Shows or hides the focused entry's password, and keeps that choice in the file.
    /// </summary>
    void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) {
        PasswordInfo info = gridView.GetFocusedRow() as PasswordInfo;
        if (info == null) {
            return;
        }
        info.ShowPassword = !info.ShowPassword;
        SaveData();
        bdsMaster.ResetBindings(false);
    }

    internal static readonly string[] Importances = { "一般", "重要", "非常重要" };


}
