using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Components;
using Rennoria.Interfaces;

#region ProductCategoryForm
internal sealed partial class ProductCategoryForm : FBaseM0, IToolbarForm
{
    private IContainer components;
    private BarManager barMain;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private PopupMenu popupMenu1;
    private BarButtonItem barBtnCreate;
    private BarButtonItem barBtnRemove;
    private BarButtonItem barBtnRefresh;
    private BarButtonItem barBtnCopy;
    private BarButtonItem barBtnEdit;
    private SplitContainerControl splitContainerControl1;
    private RennoriaTreeList TreeProductCategory;
    private TreeListColumn colText;
    private BarSubItem barSubMenuExport;
    private BarButtonItem barBtnPdf;
    private BarButtonItem barBtnExcel;
    private BarButtonItem barBtnRtf;
    private BarButtonItem barBtnHtml;
    private GroupControl groupControl1;
    private MemoEdit memoEdit1;

    /// <summary>
    /// Created along with the form, one service for each form instance.
    /// </summary>
    internal IProductCategoryService<IProductCategory> CategoryService =
       ServiceFactory.Default.GetProductCategoryService();

    internal ProductCategoryForm()
    {
        InitializeComponent();
    }

    #region IToolbarForm -  Handle event to be a real Form
    /// <summary>
    /// Empty, so Refresh through the toolbar or IToolbarForm.RefreshData does nothing even though
    /// Refreshable returns true.
    /// </summary>
    private void barBtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    { }

    private void barBtnExcel_ItemClick(object sender, ItemClickEventArgs e)
    {
        ExportTreeList(TreeProductCategory, ExportFormat.EXCEL);
    }

    private void barBtnRtf_ItemClick(object sender, ItemClickEventArgs e)
    {
        ExportTreeList(TreeProductCategory, ExportFormat.RTF);
    }
    private void barBtnPdf_ItemClick(object sender, ItemClickEventArgs e)
    {
        ExportTreeList(TreeProductCategory, ExportFormat.PDF);
    }

    /// <summary>
    /// Empty, so the HTML export button does nothing, unlike the PDF, Excel and RTF buttons.
    /// </summary>
    private void barBtnHtml_ItemClick(object sender, ItemClickEventArgs e)
    { }

    /// <summary>
    /// Toolbar commands go through PerformClick so that shell actions and the form's own buttons
    /// run the same handlers.
    /// </summary>
    void IToolbarForm.Create()
    {
        this.barBtnCreate.PerformClick();
    }

    void IToolbarForm.Edit()
    {
        this.barBtnEdit.PerformClick();
    }

    void IToolbarForm.Delete()
    {
        this.barBtnRemove.PerformClick();
    }

    void IToolbarForm.RefreshData()
    {
        this.barBtnRefresh.PerformClick();
    }

    void IToolbarForm.Copy()
    {
        this.barBtnCopy.PerformClick();
    }


    /// <summary>
    /// Exports directly instead of clicking a button, so any ExportFormat value works, including
    /// ones that have no button.
    /// </summary>
    void IToolbarForm.Export(ExportFormat type)
    {
        ExportTreeList(TreeProductCategory, type);
    }
    #endregion
    #region FBaseM0 Implementations
    /// <summary>
    /// Null means this form adds no bars to the host toolbar.
    /// </summary>
    protected internal override Bar[] MergableBars
    {
        get
        {
            return null;
        }
    }
    #endregion

    #region FBase Implementations
    /// <summary>
    /// These flags tell the shared toolbar which commands to enable; only Copy is turned off.
    /// </summary>
    protected override bool? Creatable
    {
        get
        {
            return true;
        }
    }
    protected override bool? Editable
    {
        get
        {
            return true;
        }
    }
    protected override bool? Removable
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
    /// <summary>
    /// False, so the Copy command should stay disabled even though IToolbarForm.Copy still clicks
    /// the copy button.
    /// </summary>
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
    #endregion

    /// <summary>
    /// Direct cast; it throws for any IProductCategory implementation other than ProductCategory.
    /// </summary>
    private static ProductCategory __getProductCatFunc(IProductCategory p)
    {
        return (ProductCategory)p;
    }
}
#endregion
