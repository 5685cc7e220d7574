using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

partial class MemoListForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.gridColumn1 = new GridColumn { Caption = "主题", FieldName = "Title", Visible = true };
        this.gridColumn2 = new GridColumn { Caption = "提醒", FieldName = "IsRemind", Visible = true };
        this.gridColumn3 = new GridColumn { Caption = "提醒日期", FieldName = "RemindDate", Visible = true };
        this.gridColumn4 = new GridColumn { Caption = "重复", FieldName = "IsRepeated", Visible = true };
        this.gridColumn5 = new GridColumn { Caption = "创建时间", FieldName = "DateCreated", Visible = true };
        this.gridView.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5 });
        this.gridView.OptionsBehavior.Editable = false;
        this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
        this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
        this.barStaticItem1 = new BarStaticItem { Caption = "日期从" };
        this.barEditItem1 = new BarEditItem { Edit = this.repositoryItemDateEdit1 };
        this.barStaticItem2 = new BarStaticItem { Caption = "到" };
        this.barEditItem2 = new BarEditItem { Edit = this.repositoryItemDateEdit2 };
        this.barButtonItem1 = new BarButtonItem { Caption = "查询" };
        this.bar1 = new Bar { BarName = "日期范围", Text = "日期范围" };
        this.bar1.ItemLinks.AddRange(new BarItem[] { this.barStaticItem1, this.barEditItem1, this.barStaticItem2, this.barEditItem2, this.barButtonItem1 });
        this.barManager1 = new BarManager(this.components);
        this.barManager1.Items.AddRange(new BarItem[] { this.barStaticItem1, this.barEditItem1, this.barStaticItem2, this.barEditItem2, this.barButtonItem1 });
        this.barManager1.Bars.Add(this.bar1);
        this.barManager1.Form = this;
        this.Text = "备忘录";
    }
}
