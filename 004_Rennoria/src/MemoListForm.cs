using System;
using System.Windows.Forms;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Lib;
using Rennoria.Interfaces;
using Rennoria.App.BaseForm;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraScheduler;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout;

/// <summary>
/// 日历备忘录
/// </summary>
internal partial class MemoListForm : ListBaseForm
{
    private System.ComponentModel.IContainer components;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private GridColumn gridColumn5;
    private BarManager barManager1;
    private Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarStaticItem barStaticItem1;
    private BarEditItem barEditItem1;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    private BarStaticItem barStaticItem2;
    private BarEditItem barEditItem2;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    private BarButtonItem barButtonItem1;

    /// <summary>
    /// 获取备忘录服务组件
    /// </summary>
    private IMemoService<IMemo> memoService = ServiceFactory.Default.GetMemoService();

    internal MemoListForm()
    {

        InitializeComponent();

    }

    /// <summary>
    /// 控制是否合并工具栏
    /// </summary>
    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        // Returning null keeps this form's own toolbar instead of merging it into the host's bars.
        get
        {
            return null;
        }
    }

    /// <summary>
    /// Every key opens the same editor type, so each memo row is edited in MemoForm whatever the
    /// key holds.
    /// </summary>
    protected override Type ResolveType(string key)
    {
        return typeof(MemoForm);
    }

    /// <summary>
    /// The base load runs first, then the bindings are attached to what it has set up.
    /// </summary>
    protected override void OnAfterLoad()
    {
        base.OnAfterLoad();

        InitializeDataBindings();
    }
}
