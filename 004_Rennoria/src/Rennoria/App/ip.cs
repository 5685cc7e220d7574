using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

namespace Rennoria.App
{
    /// <summary>
    /// 临时储存DataSource的东东
    /// </summary>
    public class TempFieldData
    {
        /// <summary>
        /// 索引，提交的时候跟VALUE一起用
        /// </summary>
        public string Index { get; set; }

        /// <summary>
        /// 显示的列名
        /// </summary>
        public string DisplayName { get; set; }

    }
}

/// <summary>
/// 自定义变量设置界面
/// </summary>
internal partial class CustomFieldForm : FBaseM0, IToolbarForm
{
    private System.ComponentModel.IContainer components;
    private BarManager barManager1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private BarButtonItem barButtonItem5;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem barButtonItem6;
    private SplitContainerControl splitContainerControl1;
    private GridControl gridControl1;
    private GridView gridView1;
    private SimpleButton simpleButton1;
    private LabelControl labelControl1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private TreeList treeList1;
    private TreeListColumn treeListColumn1;

    internal CustomFieldForm()
    {
        // The list is created before InitializeComponent so designer-time code that touches it
        // never sees null.
        this.customFields = new List<CustomField>();
        InitializeComponent();

    }

    #region  工具栏处理
    void IToolbarForm.Create()
    {
    }

    void IToolbarForm.Edit()
    {
    }

    void IToolbarForm.Delete()
    {
    }

    void IToolbarForm.Copy()
    {
    }

    void IToolbarForm.Export(ExportFormat format)
    {
    }

    /// <summary>
    /// Refresh is the only toolbar action that does any work here; it reloads all field data.
    /// </summary>
    void IToolbarForm.RefreshData()
    {

        LoadData();

    }

    /// <summary>
    /// 控制是否合并工具栏
    /// </summary>
    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        get
        {
            return null;
        }
    }

    /// <summary>
    /// Create, edit, delete and copy are disabled on this form; only export and refresh are
    /// enabled.
    /// </summary>
    protected override bool? Creatable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Editable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Removable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Copyable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Exportable
    {
        get
        {
            return true;
        }
    }

    protected override bool? Refreshable
    {
        get
        {
            return true;
        }
    }
    #endregion

    /// <summary>
    /// Returns the field's data array as it is, with no copy and no reordering.
    /// </summary>
    private static Rennoria.Interfaces.CustomFieldData[] fieldSort(CustomField field)
    {
        return field.Data;
    }
}
