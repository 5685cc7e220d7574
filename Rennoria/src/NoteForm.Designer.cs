using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;

partial class NoteForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.barButtonItem1 = new BarButtonItem { Caption = "新建分类" };
        this.barButtonItem2 = new BarButtonItem { Caption = "重命名分类" };
        this.barButtonItem3 = new BarButtonItem { Caption = "删除分类" };
        this.barButtonItem4 = new BarButtonItem { Caption = "删除笔记" };
        this.barManager1 = new BarManager(this.components) { Form = this };
        this.barManager1.Items.AddRange(new BarItem[] { this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4 });
        this.popupMenu1 = new PopupMenu(this.components) { Manager = this.barManager1 };
        this.popupMenu1.ItemLinks.AddRange(new BarItem[] { this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4 });
        this.treeListColumn1 = new TreeListColumn { Caption = "分类", FieldName = "Name", Visible = true };
        this.treeList1 = new DevExpress.XtraTreeList.TreeList { Name = "treeList1", Dock = DockStyle.Fill };
        this.treeList1.Columns.Add(this.treeListColumn1);
        this.xtraTabPage1 = new XtraTabPage { Text = "分类" };
        this.xtraTabPage1.Controls.Add(this.treeList1);
        this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator { Name = "dateNavigator1", Dock = DockStyle.Fill };
        this.xtraTabPage2 = new XtraTabPage { Text = "日期" };
        this.xtraTabPage2.Controls.Add(this.dateNavigator1);
        this.xtraTabControl1 = new XtraTabControl { Name = "xtraTabControl1", Dock = DockStyle.Fill };
        this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
        this.labelControl1 = new LabelControl { Text = "标题/内容：", Location = new Point(8, 12) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(80, 9), Size = new Size(180, 21) };
        this.labelControl2 = new LabelControl { Text = "日期：", Location = new Point(275, 12) };
        this.dateEdit1 = new DateEdit { Name = "dateEdit1", Location = new Point(315, 9), Size = new Size(120, 21) };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "查找", Location = new Point(450, 8), Size = new Size(75, 23) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Top, Height = 40 };
        this.panelControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.dateEdit1, this.simpleButton1 });
        this.gridColumn1 = new GridColumn { Caption = "标题", FieldName = "Title", Visible = true };
        this.gridColumn2 = new GridColumn { Caption = "天气", FieldName = "Weather", Visible = true };
        this.gridColumn3 = new GridColumn { Caption = "创建时间", FieldName = "DateCreated", Visible = true };
        this.gridColumn4 = new GridColumn { Caption = "修改时间", FieldName = "DateModified", Visible = true };
        this.gridView1 = new Rennoria.Components.RennoriaGridView();
        this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 });
        this.gridView1.OptionsBehavior.Editable = false;
        this.gridControl1 = new Rennoria.Components.RennoriaGridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = this.gridView1 };
        this.splitContainerControl1 = new SplitContainerControl { Dock = DockStyle.Fill, Size = new Size(800, 500), FixedPanel = FixedPanel.Panel1, SplitterDistance = 220 };
        this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
        this.splitContainerControl1.Panel2.Controls.AddRange(new Control[] { this.gridControl1, this.panelControl1 });
        this.Controls.Add(this.splitContainerControl1);
        this.plSearch = this.panelControl1;
        this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.categoryItem_ItemClick);
        this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.categoryItem_ItemClick);
        this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.categoryItem_ItemClick);
        this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.btnDelete_ItemClick);
        this.treeList1.MouseUp += new MouseEventHandler(this.ShowPopupMenu);
        this.gridControl1.MouseUp += new MouseEventHandler(this.ShowPopupMenu);
        this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.Filter_Changed);
        this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.Filter_Changed);
        this.dateNavigator1.DateTimeChanged += new System.EventHandler(this.Filter_Changed);
        this.simpleButton1.Click += new System.EventHandler(this.Filter_Changed);
        this.ClientSize = new Size(800, 500);
        this.Text = "笔记";
    }
}
