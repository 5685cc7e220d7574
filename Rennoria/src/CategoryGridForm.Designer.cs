using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Rennoria.Components;

partial class CategoryGridForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.barManager = new BarManager(this.components) { Form = this };
        this.barButtonItem3 = new BarButtonItem { Caption = "新建" };
        this.barButtonItem4 = new BarButtonItem { Caption = "修改" };
        this.barButtonRemove = new BarButtonItem { Caption = "删除" };
        this.barButtonItem13 = new BarButtonItem { Caption = "复制" };
        this.barButtonItem14 = new BarButtonItem { Caption = "刷新" };
        this.barSubItem1 = new BarSubItem { Caption = "导出" };
        this.barButtonItem5 = new BarButtonItem { Caption = "导出为 PDF" };
        this.barButtonItem6 = new BarButtonItem { Caption = "导出为 RTF" };
        this.barButtonItem7 = new BarButtonItem { Caption = "导出为 Excel" };
        this.barManager.Items.AddRange(new BarItem[] { this.barButtonItem3, this.barButtonItem4, this.barButtonRemove, this.barButtonItem13, this.barButtonItem14,
            this.barSubItem1, this.barButtonItem5, this.barButtonItem6, this.barButtonItem7 });
        this.barSubItem1.ItemLinks.AddRange(new BarItem[] { this.barButtonItem5, this.barButtonItem6, this.barButtonItem7 });
        this.popupMenu1 = new PopupMenu(this.components) { Manager = this.barManager };
        this.popupMenu1.ItemLinks.AddRange(new BarItem[] { this.barButtonItem3, this.barButtonItem4, this.barButtonRemove, this.barButtonItem13, this.barButtonItem14, this.barSubItem1 });
        this.gridColumn1 = new GridColumn { FieldName = "Name", Caption = "属性名称", Visible = true };
        this.gridView = new RennoriaGridView();
        this.gridView.Columns.Add(this.gridColumn1);
        this.gridControl = new RennoriaGridControl { Name = "gridControl", Dock = DockStyle.Fill, MainView = this.gridView };
        this.simpleButton3 = new SimpleButton { Text = "关闭", Dock = DockStyle.Bottom };

        this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
        this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
        this.barButtonRemove.ItemClick += new ItemClickEventHandler(this.barButtonRemove_ItemClick);
        this.barButtonItem13.ItemClick += new ItemClickEventHandler(this.barButtonItem13_ItemClick);
        this.barButtonItem14.ItemClick += new ItemClickEventHandler(this.barButtonItem14_ItemClick);
        this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.barButtonItem5_ItemClick);
        this.barButtonItem6.ItemClick += new ItemClickEventHandler(this.barButtonItem6_ItemClick);
        this.barButtonItem7.ItemClick += new ItemClickEventHandler(this.barButtonItem7_ItemClick);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
        this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
        this.gridView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
        this.gridView.InvalidValueException += new InvalidValueExceptionEventHandler(this.gridView1_InvalidValueException);
        this.gridControl.MouseUp += new MouseEventHandler(this.gridControl_MouseUp);
        this.simpleButton3.Click += new System.EventHandler(this.btnClose_Click);
        this.FormClosing += new FormClosingEventHandler(this.CategoryGridForm_FormClosing);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.simpleButton3);
        this.ClientSize = new System.Drawing.Size(600, 400);
        this.Text = "产品属性";
    }
}
