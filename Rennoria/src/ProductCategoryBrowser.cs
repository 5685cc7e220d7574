using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 选择产品分类: the category tree that the product editor's category box opens.
/// </summary>
internal sealed class ProductCategoryBrowser : XtraForm
{
    private readonly RennoriaTreeList tree = new RennoriaTreeList { Dock = DockStyle.Fill };

    internal ProductCategoryBrowser(IProductCategoryService<IProductCategory> service)
    {
        SimpleButton ok = new SimpleButton { Name = "ok", Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        tree.Columns.Add(new TreeListColumn { FieldName = "Name", Caption = "产品分类", Visible = true });
        // Rows are sorted by SortOrder, and by Name where SortOrder is equal, before binding, so
        // the tree shows them in that order.
        tree.DataSource = service.List().Results.Cast<ProductCategory>().OrderBy(c => c.SortOrder).ThenBy(c => c.Name).ToList();
        // Expansion runs after DataSource is set, because the nodes exist only once the tree is
        // bound. Every level is opened, so the whole tree shows at once.
        Expand(tree.Nodes);
        // A double click closes the dialog with OK, just like the button. The choice is read in
        // OnFormClosing either way.
        tree.DoubleClick += (s, e) => DialogResult = DialogResult.OK;
        Controls.Add(tree);
        Controls.Add(ok);
        AcceptButton = ok;
        ClientSize = new System.Drawing.Size(300, 400);
        StartPosition = FormStartPosition.CenterParent;
        Text = "选择产品分类";
    }

    /// <summary>
    /// Taken when the window closes: Mono's tree forgets its selection with its handle.
    /// </summary>
    internal ProductCategory SelectedCategory { get; private set; }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // If the focused record is not a ProductCategory, SelectedCategory is null, and callers
        // must check for that.
        SelectedCategory = tree.GetDataRecordByNode(tree.FocusedNode) as ProductCategory;
        base.OnFormClosing(e);
    }

    private static void Expand(TreeListNodes nodes)
    {
        foreach (TreeListNode node in nodes)
        {
            node.Expanded = true;
            Expand(node.Nodes);
        }
    }
}
