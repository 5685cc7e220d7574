/*
 * Shows product categories and their products in one tree and routes create, edit, remove, refresh
 * and export from the bar buttons, the popup menu and the IToolbarForm interface. LoadData
 * rebuilds everything: it lists both kinds from their services, refills the two lookup
 * dictionaries and a DataTable of ID, ParentID and Text rows, binds the table to the tree, then
 * expands every node and refocuses the record that had focus. The dictionaries tell whether a
 * focused key is a category or a product, which decides the editor that opens, the delete call
 * that runs and the parent a new category gets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Components;
using Rennoria.Interfaces;
using Rennoria.Lib.SystemLib;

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
    /// Obtained from the default factory for each form instance; LoadData lists through it and
    /// barBtnRemove_ItemClick deletes categories through it.
    /// </summary>
    internal IProductCategoryService<IProductCategory> CategoryService =
       ServiceFactory.Default.GetProductCategoryService();

    /// <summary>
    /// Used only for listing; products are deleted through ProductEditForm.DeleteProduct.
    /// </summary>
    internal IProductService<IProduct> ProductService = ServiceFactory.Default.GetProductService();

    /// <summary>
    /// The records behind the tree's nodes: each category under its parent, each product under its
    /// category.
    /// </summary>
    private readonly Dictionary<Guid, ProductCategory> m_Categories = new Dictionary<Guid, ProductCategory>();
    /// <summary>
    /// Keys match the ID column of the tree's rows; both dictionaries are cleared and refilled on
    /// each LoadData, so entries from an earlier load do not survive it.
    /// </summary>
    private readonly Dictionary<Guid, Product> m_Products = new Dictionary<Guid, Product>();

    internal ProductCategoryForm()
    {
        InitializeComponent();
        // Filling the tree in the constructor means it has data before the first activation;
        // OnActivated reloads on each later activation.
        LoadData();
    }

    /// <summary>
    /// Products saved in their editor tab show up when this tab is active again.
    /// </summary>
    protected override void OnActivated(EventArgs e)
    {
        // Reloading before base.OnActivated puts the fresh tree in place before handlers of the
        // Activated event run.
        LoadData();
        base.OnActivated(e);
    }

    internal void LoadData()
    {
        // The key is read before rebinding so ExpandAll can find the same record among the new
        // nodes.
        Guid? focused = FocusedKey();
        m_Categories.Clear();
        m_Products.Clear();
        // Rows of both kinds share these three columns, and a product's CategoryID fills the
        // ParentID column.
        DataTable table = new DataTable();
        table.Columns.Add("ID", typeof(Guid));
        table.Columns.Add("ParentID", typeof(Guid));
        table.Columns.Add("Text", typeof(string));
        // Categories are added by SortOrder, then Name; for example SortOrder 10 "Tools" comes
        // before SortOrder 50 "Apples".
        foreach (ProductCategory category in CategoryService.List().Results.Select(__getProductCatFunc).OrderBy(c => c.SortOrder).ThenBy(c => c.Name))
        {
            // Indexer assignment lets a repeated ID overwrite the earlier entry instead of
            // throwing.
            m_Categories[category.ID] = category;
            // A null ParentID becomes DBNull.Value because a DataTable cell cannot hold null; such
            // a row is a category with no parent.
            table.Rows.Add(category.ID, (object)category.ParentID ?? DBNull.Value, category.Name);
        }
        // Products follow all categories, ordered by name only; Cast<Product> throws
        // InvalidCastException if the service returns another IProduct type.
        foreach (Product product in ProductService.List().Results.Cast<Product>().OrderBy(p => p.Name))
        {
            m_Products[product.ID] = product;
            table.Rows.Add(product.ID, (object)product.CategoryID ?? DBNull.Value, product.Name);
        }
        // Rebinding replaces the nodes; ExpandAll then opens every level and restores the focus.
        TreeProductCategory.DataSource = table;
        ExpandAll(TreeProductCategory.Nodes, focused);
    }

    /// <summary>
    /// Walks depth first, expanding every node and focusing the one whose ID equals focused. With
    /// focused null nothing matches, since an empty Guid? equals only null and each node's ID holds
    /// a boxed Guid.
    /// </summary>
    private void ExpandAll(TreeListNodes nodes, Guid? focused)
    {
        foreach (TreeListNode node in nodes)
        {
            node.Expanded = true;
            if (focused.Equals(node.GetValue("ID")))
            {
                TreeProductCategory.FocusedNode = node;
            }
            ExpandAll(node.Nodes, focused);
        }
    }

    private Guid? FocusedKey()
    {
        TreeListNode node = TreeProductCategory.FocusedNode;
        return node == null ? null : (Guid?)node.GetValue("ID");
    }

    /// <summary>
    /// The focused category, or the category of the focused product.
    /// </summary>
    private ProductCategory FocusedCategory()
    {
        Guid? key = FocusedKey();
        ProductCategory category = null;
        Product product;
        // A product's key is swapped for its CategoryID, which may be null; for example a focused
        // product in category C yields C, a focused category yields itself, and no focus or an
        // unknown key yields null.
        if (key != null && m_Products.TryGetValue(key.Value, out product))
        {
            key = product.CategoryID;
        }
        if (key != null)
        {
            m_Categories.TryGetValue(key.Value, out category);
        }
        return category;
    }

    /// <summary>
    /// Creates a category under the focused one; with no node focused (click the tree's empty
    /// area), a top-level category.
    /// </summary>
    private void barBtnCreate_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The dialog is disposed before LoadData, and the tree reloads whether the user saved,
        // cancelled or appended several categories.
        using (ProductCategoryDialog dialog = new ProductCategoryDialog())
        {
            // Only the parent is set; with no original category, the dialog adds a new record.
            dialog.SetSelectedCategory(FocusedCategory());
            dialog.ShowDialog(this);
        }
        LoadData();
    }

    /// <summary>
    /// A category is edited in its dialog, a product in its editor tab.
    /// </summary>
    private void barBtnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        Guid? key = FocusedKey();
        ProductCategory category;
        if (key == null)
        {
            return;
        }
        if (m_Categories.TryGetValue(key.Value, out category))
        {
            using (ProductCategoryDialog dialog = new ProductCategoryDialog())
            {
                dialog.SetOriginalCategory(category);
                // The parent is passed only if it is present in m_Categories, so a ParentID naming
                // an unknown category shows as no parent; saving an existing category keeps its
                // own ParentID, so this value only feeds the label.
                dialog.SetSelectedCategory(category.ParentID == null || !m_Categories.ContainsKey(category.ParentID.Value) ? null : m_Categories[category.ParentID.Value]);
                dialog.ShowDialog(this);
            }
            LoadData();
        }
        else if (m_Products.ContainsKey(key.Value) && MdiParent is MainForm2)
        {
            // A product opens as a module of the MDI parent only when that parent is MainForm2;
            // its key goes in under "ProductID" and the module is named by the editor type's full
            // name.
            KMMHashtable htb = new KMMHashtable();
            htb["ProductID"] = key.Value;
            ((MainForm2)MdiParent).OpenModule(typeof(ProductEditForm).FullName, 0, htb);
        }
    }

    /// <summary>
    /// A category that still holds categories or products stays.
    /// </summary>
    private void barBtnRemove_ItemClick(object sender, ItemClickEventArgs e)
    {
        Guid? key = FocusedKey();
        if (key == null)
        {
            return;
        }
        Guid id = key.Value;
        // Products skip the child check that follows; only a category is tested.
        bool isCategory = m_Categories.ContainsKey(id);
        // A category is blocked when any category names it as ParentID or any product names it as
        // CategoryID.
        if (isCategory && (m_Categories.Values.Any(c => c.ParentID == id) || m_Products.Values.Any(p => p.CategoryID == id)))
        {
            // The warning ends the command before any confirmation is asked.
            ShowMsg(MsgType.Exclamation, "该分类下还有子分类或产品，不能删除。");
            return;
        }
        // Only a Yes answer goes on; any other result leaves the record in place.
        if (ShowMsg(MsgType.Question, "确定要删除选中的记录吗？") != DialogResult.Yes)
        {
            return;
        }
        // Categories are deleted through CategoryService.Delete and products through
        // ProductEditForm's static DeleteProduct; on failure the exception is shown, and the tree
        // reloads either way.
        IVoidResult result = isCategory ? CategoryService.Delete(id) : ProductEditForm.DeleteProduct(id);
        if (!result.Success)
        {
            ShowException(result.LastException);
        }
        LoadData();
    }

    private void TreeProductCategory_DoubleClick(object sender, EventArgs e)
    {
        // Double-click runs the same code as the Edit button, so it opens a category's dialog or a
        // product's module.
        barBtnEdit.PerformClick();
    }

    /// <summary>
    /// A click on the tree's empty area clears the focus; the right button opens the menu.
    /// </summary>
    private void TreeProductCategory_MouseUp(object sender, MouseEventArgs e)
    {
        // The hit test yields a null node over blank space, and FocusedCategory then reads that as
        // no parent.
        TreeListNode node = TreeProductCategory.CalcHitInfo(e.Location).Node;
        TreeProductCategory.FocusedNode = node;
        if (e.Button == MouseButtons.Right)
        {
            // ShowPopup takes screen coordinates, which Control.MousePosition gives, unlike
            // e.Location, which is relative to the tree.
            popupMenu1.ShowPopup(Control.MousePosition);
        }
    }

    #region IToolbarForm -  Handle event to be a real Form
    private void barBtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        LoadData();
    }

    /// <summary>
    /// Each export button passes the tree and one fixed format to the base form's ExportTreeList.
    /// </summary>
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

    private void barBtnHtml_ItemClick(object sender, ItemClickEventArgs e)
    { }

    /// <summary>
    /// Each toolbar command presses the matching bar button, so the toolbar, menu and buttons share
    /// one handler.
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


    void IToolbarForm.Export(ExportFormat type)
    {
        // Unlike the other commands, this calls ExportTreeList directly with whatever format is
        // requested.
        ExportTreeList(TreeProductCategory, type);
    }
    #endregion
    #region FBaseM0 Implementations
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
    /// Creatable, Editable, Removable, Refreshable and Exportable report true; Copyable reports
    /// false.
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
    /// The cast used by LoadData's Select throws InvalidCastException for any IProductCategory that
    /// is not a ProductCategory.
    /// </summary>
    private static ProductCategory __getProductCatFunc(IProductCategory p)
    {
        return (ProductCategory)p;
    }
}
#endregion
