/*
 * Lists calendar memos in a grid fed through bdsMaster, filtered by a date range taken from two
 * toolbar date editors. After the base load, InitializeDataBindings sets the range to the current
 * month, wires the query button and loads the list once. Each refresh searches memos by creation
 * date and drops any whose ID belongs to a note. Opening a row resolves to MemoForm whatever the
 * key. Deleting a row deletes the memo through the service before the base removes the row.
 */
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
        get
        {
            return null;
        }
    }

    protected override Type ResolveType(string key)
    {
        // Every key maps to the same editor type.
        return typeof(MemoForm);
    }

    protected override void OnAfterLoad()
    {
        base.OnAfterLoad();

        // Runs after base.OnAfterLoad, so the base form has finished loading before the first
        // query fills bdsMaster.
        InitializeDataBindings();
    }

    /// <summary>
    /// The date range starts as this month; the query button lists the memos created in it.
    /// </summary>
    private void InitializeDataBindings()
    {
        // When Today's Day is 17, AddDays(1 - 17) moves back 16 days to the first of the month.
        // The end date then adds a month and steps back one day, which gives the month's last day
        // for 28-, 30- and 31-day months alike.
        DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        barEditItem1.EditValue = first;
        barEditItem2.EditValue = first.AddMonths(1).AddDays(-1);
        // The anonymous handler is attached once here and can't be detached, so a second call to
        // this method would make each click query twice.
        barButtonItem1.ItemClick += delegate { OnRefreshData(); };
        OnRefreshData();
    }

    /// <summary>
    /// Lists the memos created from the first date of the range to the end of the last one; notes,
    /// which are stored as memos too, are listed by the notes screen instead.
    /// </summary>
    protected override void OnRefreshData()
    {
        DateTime from = Convert.ToDateTime(barEditItem1.EditValue).Date;
        // Adding a day makes the upper bound exclusive, so memos created at any time on the last
        // day are still included. A range ending on the 31st queries DateCreated before midnight
        // at the start of the next day.
        DateTime to = Convert.ToDateTime(barEditItem2.EditValue).Date.AddDays(1);
        IEntityArrayResult<IMemo> result = memoService.Search(Memo._.DateCreated >= from && Memo._.DateCreated < to);
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        IArrayResult<object[]> notes = ServiceFactory.Default.GetNoteService().ListRawWithFields("Note.ID");
        System.Collections.Generic.List<Guid> noteIds = new System.Collections.Generic.List<Guid>();
        // If the note lookup fails, noteIds stays empty and no memo is filtered out, so notes then
        // appear in the list.
        if (notes.Success)
        {
            foreach (object[] row in notes.Results)
            {
                // Each raw row holds the one requested field, Note.ID, in column 0. It is turned
                // into text and parsed back to a Guid, and a value that isn't a Guid throws here.
                noteIds.Add(new Guid(row[0].ToString()));
            }
        }
        bdsMaster.DataSource = new System.Collections.Generic.List<IMemo>(System.Linq.Enumerable.Where(result.Results, m => !noteIds.Contains(m.ID)));
    }

    protected override bool RemoveRow(object row)
    {
        // The memo is deleted in storage first. On failure the error is shown and base.RemoveRow
        // is skipped.
        IVoidResult result = memoService.Delete((IMemo)row);
        if (!result.Success)
        {
            ShowException(result.LastException);
            return false;
        }
        return base.RemoveRow(row);
    }
}
