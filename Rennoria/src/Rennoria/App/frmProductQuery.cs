/*
 * Lets the user find products and return one or several of them through Results when the dialog
 * closes with OK. On load, it sets up the query fields, shows the check column and buttons only in
 * multi-select mode, fills the category tree, and refreshes. The refresh caches every product from
 * the service in products. Category clicks, queries and refreshes all filter that cache and pass
 * the rows to ShowProducts, which copies them into a new DataTable with a Checked column. On
 * select, checked or focused rows are turned back into Product objects by ID from the cache.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.Lib;
using Rennoria.Interfaces;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Rennoria.App
{
    /// <summary>
    /// 产品资料查询
    /// </summary>
    public partial class frmProductQuery : FBaseMEditor
    {
        private System.ComponentModel.IContainer components;
        private SplitContainerControl spcMain;
        protected PanelControl panelControl1;
        protected PanelControl pnlQueryCondition;
        private SimpleButton btnQuery;
        private ComboBoxEdit edtOperator;
        private TextEdit edtFieldValue;
        private LabelControl lblQueryCondition;
        private LookUpEdit edtFieldName;
        private Rennoria.Components.RennoriaGridControl grcProductList;
        private GridView grvProductList;
        private RepositoryItemCheckEdit iceChecked;
        private GridColumn colProductNo;
        private TreeList trlProductCategory;
        private TreeListColumn colProductCategoryName;
        private GridColumn colProductName;
        private GridColumn colProductModel;
        private GridColumn colProductDescription;
        private GridColumn colProductUnit;
        private TreeListColumn colProductCategoryID;
        private GridColumn colRetailPrice;
        private GridColumn colTradePrice;
        private GridColumn colCostPrice;
        private RepositoryItemTextEdit iteRetailPrice;
        private RepositoryItemTextEdit iteTradePrice;
        private RepositoryItemTextEdit iteCostPrice;
        private SimpleButton btnSelected;
        private SimpleButton btnClose;
        private GridColumn colChecked;
        private SimpleButton btnUnSelect;
        private SimpleButton btnSelect;
        private BindingSource bdsProductCategory;
        private SimpleButton btnRefresh;

        /// <summary>
        /// 是否多选
        /// </summary>
        private bool isMultiSelected = true;

        private bool isQueryShow = true;
        private bool isExecuteMouseClick = true;

        private Rennoria.Interfaces.IProductCategoryService<Rennoria.Interfaces.IProductCategory> productCategoryService = ServiceFactory.Default.GetProductCategoryService();

        private Rennoria.Interfaces.IProductService<Rennoria.Interfaces.IProduct> productService = ServiceFactory.Default.GetProductService();

        public frmProductQuery()
        {
            InitializeComponent();
        }

        private Product[] results;
        private System.Collections.Generic.List<Product> products;
        private System.Data.DataTable productTable;

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            System.Data.DataTable fields = new System.Data.DataTable();
            fields.Columns.Add("Field");
            fields.Columns.Add("Caption");
            fields.Rows.Add("No", "产品编号");
            fields.Rows.Add("Name", "产品名称");
            fields.Rows.Add("Model", "型号");
            edtFieldName.Properties.DisplayMember = "Caption";
            edtFieldName.Properties.ValueMember = "Field";
            edtFieldName.Properties.DataSource = fields;
            edtFieldName.EditValue = "Name";
            edtOperator.SelectedIndex = 0;
            // The check column and the select-all and clear-all buttons depend on the mode only at
            // load time, so IsMultiSelected must be set before the dialog is shown.
            colChecked.Visible = btnSelect.Visible = btnUnSelect.Visible = isMultiSelected;
            // The tree is bound through a BindingSource to ProductCategory objects, so
            // GetDataRecordByNode in the click handler gives back a ProductCategory.
            bdsProductCategory.DataSource = productCategoryService.List().Results.Cast<ProductCategory>().ToList();
            trlProductCategory.DataSource = bdsProductCategory;
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// 产品显示在带“选择”列的表中，多选时勾选。
        /// </summary>
        private void ShowProducts(System.Collections.Generic.IEnumerable<Product> items)
        {
            // A new table is built on every call, so check marks set earlier are lost whenever the
            // list is refreshed, filtered by category or queried.
            productTable = new System.Data.DataTable();
            productTable.Columns.Add("Checked", typeof(bool));
            // The ID column is what btnSelected_Click reads to map grid rows back to the cached
            // Product objects.
            productTable.Columns.Add("ID", typeof(System.Guid));
            foreach (string name in new[] { "No", "Name", "Model", "Description", "Unit" }) productTable.Columns.Add(name, typeof(string));
            productTable.Columns.Add("Price", typeof(decimal));
            foreach (Product p in items)
            {
                // Price is boxed first so that a null price can be stored as DBNull.Value, which
                // is how a DataTable holds a missing value.
                productTable.Rows.Add(false, p.ID, p.No, p.Name, p.Model, p.Description, p.Unit, (object)p.Price ?? System.DBNull.Value);
            }
            grcProductList.DataSource = productTable;
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            products = productService.List().Results.Cast<Product>().ToList();
            ShowProducts(products);
        }

        private void trlProductCategory_Click(object sender, System.EventArgs e)
        {
            ProductCategory category = trlProductCategory.GetDataRecordByNode(trlProductCategory.FocusedNode) as ProductCategory;
            // With no focused category, every cached product is shown; otherwise only products
            // whose CategoryID equals the focused category's ID are shown, so products of child
            // categories with other IDs are left out.
            ShowProducts(category == null ? products : products.Where(p => p.CategoryID == category.ID));
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            string field = System.Convert.ToString(edtFieldName.EditValue);
            // The query always starts from the full cached list, not from the current category
            // filter, and it reuses the customer dialog's Matches, where index 1 means "equals"
            // and anything else means "contains".
            ShowProducts(products.Where(p => frmCustomerQuery.Matches(System.Convert.ToString(typeof(Product).GetProperty(field).GetValue(p, null)), edtFieldValue.Text, edtOperator.SelectedIndex == 1)));
        }

        private void CheckAll(bool value)
        {
            foreach (System.Data.DataRow row in productTable.Rows)
            {
                // The rows are changed in the bound table itself, so the grid shows the new check
                // state without being rebound.
                row["Checked"] = value;
            }
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            CheckAll(true);
        }

        private void btnUnSelect_Click(object sender, System.EventArgs e)
        {
            CheckAll(false);
        }

        /// <summary>
        /// 选定：多选时为勾选的产品，没有勾选或单选时为当前产品。
        /// </summary>
        private void btnSelected_Click(object sender, System.EventArgs e)
        {
            // Commits a check box still being edited into its DataRow, so the click that checked
            // the last row counts before Checked is read.
            grvProductList.PostEditor();
            // The is-bool test skips rows where Checked is not a bool. In single-select mode the
            // list starts empty, so the focused row is used instead.
            System.Collections.Generic.List<System.Guid> ids = isMultiSelected ? productTable.Rows.Cast<System.Data.DataRow>().Where(r => r["Checked"] is bool && (bool)r["Checked"]).Select(r => (System.Guid)r["ID"]).ToList() : new System.Collections.Generic.List<System.Guid>();
            System.Data.DataRowView focused = grvProductList.GetFocusedRow() as System.Data.DataRowView;
            // In multi-select mode with nothing checked, the focused row is used, so it works just
            // like single-select.
            if (ids.Count == 0 && focused != null)
            {
                ids.Add((System.Guid)focused["ID"]);
            }
            if (ids.Count == 0)
            {
                // With no checked row and no focused row, the dialog stays open and Results keeps
                // its old value.
                return;
            }
            // The products come back in the order of the cached list, not in the order they were
            // checked, and an ID missing from the cache is left out.
            results = products.Where(p => ids.Contains(p.ID)).ToArray();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
      
        /// <summary>
        /// The chosen products, which can be several when multi-select is on.
        /// </summary>
        public Product[] Results
        {
            get { return results; }
            set { results = value; }
        }

        /// <summary>
        /// Set before the dialog is shown so the grid and buttons match the selection mode.
        /// </summary>
        public bool IsMultiSelected
        {
            get { return isMultiSelected; }
            set
            {
                // Changing the mode after load does not change which controls are visible, but
                // btnSelected_Click does use the new value.
                isMultiSelected = value;
            }
        }
    }
}
