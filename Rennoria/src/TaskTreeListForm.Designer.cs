using DevExpress.XtraTreeList.Columns;

partial class TaskTreeListForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.treeListColumn1 = new TreeListColumn { Caption = "任务", FieldName = "Title", Visible = true };
        this.treeListColumn2 = new TreeListColumn { Caption = "开始", FieldName = "TimeStart", Visible = true };
        this.treeListColumn3 = new TreeListColumn { Caption = "结束", FieldName = "TimeEnd", Visible = true };
        this.treeListColumn4 = new TreeListColumn { Caption = "完成率", FieldName = "FinishRate", Visible = true };
        this.treeListColumn5 = new TreeListColumn { Caption = "已完成", FieldName = "IsFinished", Visible = true };
        this.treeList.Columns.AddRange(new TreeListColumn[] { this.treeListColumn1, this.treeListColumn2, this.treeListColumn3, this.treeListColumn4, this.treeListColumn5 });
        this.Load += new System.EventHandler(this.TaskTreeListForm_Load);
        this.Text = "任务";
    }
}
