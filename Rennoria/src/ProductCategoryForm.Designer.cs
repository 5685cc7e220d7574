using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using Rennoria.Components;

partial class ProductCategoryForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.barMain = new BarManager(this.components) { Form = this };
        this.barBtnCreate = new BarButtonItem { Caption = "新建分类" };
        this.barBtnEdit = new BarButtonItem { Caption = "修改" };
        this.barBtnRemove = new BarButtonItem { Caption = "删除" };
        this.barBtnCopy = new BarButtonItem { Caption = "复制", Enabled = false };
        this.barBtnRefresh = new BarButtonItem { Caption = "刷新" };
        this.barSubMenuExport = new BarSubItem { Caption = "导出" };
        this.barBtnPdf = new BarButtonItem { Caption = "导出为 PDF" };
        this.barBtnExcel = new BarButtonItem { Caption = "导出为 Excel" };
        this.barBtnRtf = new BarButtonItem { Caption = "导出为 RTF" };
        this.barBtnHtml = new BarButtonItem { Caption = "导出为 HTML" };
        this.popupMenu1 = new PopupMenu(this.components) { Manager = this.barMain };
        this.barMain.Items.AddRange(new BarItem[] { this.barBtnCreate, this.barBtnEdit, this.barBtnRemove, this.barBtnCopy, this.barBtnRefresh,
            this.barSubMenuExport, this.barBtnPdf, this.barBtnExcel, this.barBtnRtf, this.barBtnHtml });
        this.barSubMenuExport.ItemLinks.AddRange(new BarItem[] { this.barBtnPdf, this.barBtnExcel, this.barBtnRtf, this.barBtnHtml });
        this.popupMenu1.ItemLinks.AddRange(new BarItem[] { this.barBtnCreate, this.barBtnEdit, this.barBtnRemove, this.barBtnCopy, this.barBtnRefresh, this.barSubMenuExport });
        this.colText = new TreeListColumn { FieldName = "Text", Caption = "产品分类", Visible = true };
        this.TreeProductCategory = new RennoriaTreeList { Name = "TreeProductCategory", Dock = DockStyle.Fill };
        this.TreeProductCategory.Columns.Add(this.colText);

        this.barBtnCreate.ItemClick += new ItemClickEventHandler(this.barBtnCreate_ItemClick);
        this.barBtnEdit.ItemClick += new ItemClickEventHandler(this.barBtnEdit_ItemClick);
        this.barBtnRemove.ItemClick += new ItemClickEventHandler(this.barBtnRemove_ItemClick);
        this.barBtnRefresh.ItemClick += new ItemClickEventHandler(this.barBtnRefresh_ItemClick);
        this.barBtnPdf.ItemClick += new ItemClickEventHandler(this.barBtnPdf_ItemClick);
        this.barBtnExcel.ItemClick += new ItemClickEventHandler(this.barBtnExcel_ItemClick);
        this.barBtnRtf.ItemClick += new ItemClickEventHandler(this.barBtnRtf_ItemClick);
        this.barBtnHtml.ItemClick += new ItemClickEventHandler(this.barBtnHtml_ItemClick);
        this.TreeProductCategory.DoubleClick += new System.EventHandler(this.TreeProductCategory_DoubleClick);
        this.TreeProductCategory.MouseUp += new MouseEventHandler(this.TreeProductCategory_MouseUp);
        this.Controls.Add(this.TreeProductCategory);
        this.ClientSize = new System.Drawing.Size(800, 500);
        this.Text = "产品分类";
    }
}
