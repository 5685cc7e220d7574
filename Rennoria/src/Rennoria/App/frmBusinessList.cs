/*
 * Lists the businesses that are not orders. A category grid of business statuses sits on the left,
 * a date quick-index box filters by date, and a detail grid shows the lines of the focused
 * business. OnLoad builds the category list and calls LoadBusinesses, which keeps the loaded
 * records in autoSelect and binds them through a DataTable. FilterBusinessByIndex then applies the
 * status and date filters to that binding and refreshes the detail grid. Toolbar and menu
 * commands, reached through IToolbarForm, open frmBusinessEdit or delete a record, and reload the
 * list after a successful edit or any delete attempt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Rennoria.Entities;
using Rennoria.App;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using DevExpress.XtraBars;
using Rennoria.Interfaces;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Data;
using Rennoria.Report;
using Rennoria.Lib;
using Rennoria.Lib.SystemLib.Exceptions;
using Rennoria.EntityAdapter;
using Rennoria.Lib.SystemLib;
using NBear.IoC;
using DevExpress.XtraGrid.Views.Base;
using Rennoria.Components;

namespace Rennoria.App
{
    /// <summary>
    /// 业务
    /// </summary>
    internal sealed partial class frmBusinessList : FBaseM0, IToolbarForm
    {

        /// <summary>
        /// Services are resolved once per form instance from ServiceFactory.Default.
        /// </summary>
        private ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();
        private IBusinessService<IBusiness> businessService = ServiceFactory.Default.GetBusinessService();
        private IBusinessDetailService<IBusinessDetail> businessDetailService = ServiceFactory.Default.GetBusinessDetailService();
        private IProductService<IProduct> productService = ServiceFactory.Default.GetProductService();
        private IPropertyService<IProperty> propertyService = ServiceFactory.Default.GetPropertyService();
        private IOrderService<IOrder> orderService = ServiceFactory.Default.GetOrderService();
        private IEmployeeService<IEmployee> employeeService = ServiceFactory.Default.GetEmployeeService();

        private frmCustomerQuery customerQuery;
        private frmEmployeeQuery employeeQuery;
        private frmProductQuery productQuery;
        /// <summary>
        /// Created on first use by the advanced query handler and reused until it is disposed.
        /// </summary>
        private frmBusinessAdvancedQuery businessQuery;
        private DataTable tblCustomer;
        private DataTable tblCustomerType;
        /// <summary>
        /// Holds the BusinessStatus dictionary rows, which are the source of the category grid
        /// built in OnLoad.
        /// </summary>
        private DataTable tblBusinessType;
        private DataTable tblEmployee;
        private DataTable tblExpressType; private OrderDataHelper orderDataHelper;
        /// <summary>
        /// The businesses from the last LoadBusinesses call, with orders excluded. The advanced
        /// query keeps only results found here.
        /// </summary>
        private List<Business> autoSelect;

        /// <summary>
        /// 显示业务界面。
        /// </summary>
        public frmBusinessList()
        {
            InitializeComponent();
        }

        internal frmCustomerQuery GetCustomerQueryForm()
        {
            return customerQuery;
        }

        internal void SetCustomerQueryForm(frmCustomerQuery e)
        {
            customerQuery = e;
        }

        internal frmEmployeeQuery GetEmployeeQueryForm()
        {
            return employeeQuery;
        }

        internal void SetEmployeeQueryForm(frmEmployeeQuery e)
        {
            employeeQuery = e;
        }

        internal frmProductQuery GetProductQueryForm()
        {
            return productQuery;
        }

        internal void SetProductQueryForm(frmProductQuery e)
        {
            productQuery = e;
        }

        private void ssCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 快速索引处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbNoIndex_HiddenEditor(object sender, ClosedEventArgs e)
        {
            // Closing the quick-index editor reapplies the date filter. Details are refreshed by
            // FilterBusinessByIndex and then once more by the next call.
            FilterBusinessByIndex();
            FilterDetailByIndex();
        }

        #region init
        protected internal override DevExpress.XtraBars.Bar[] MergableBars
        {
            get;
        }

        /// <summary>
        /// This flag and the ones after it all return true, reporting create, edit, delete,
        /// refresh, copy and export as available for this list.
        /// </summary>
        protected override System.Nullable<bool> Creatable
        {
            get
            {
                return true;
            }
        }

        protected override System.Nullable<bool> Editable
        {
            get
            {
                return true;
            }
        }

        protected override System.Nullable<bool> Removable
        {
            get
            {
                return true;
            }
        }

        protected override System.Nullable<bool> Refreshable
        {
            get
            {
                return true;
            }
        }

        protected override System.Nullable<bool> Copyable
        {
            get
            {
                return true;
            }
        }

        protected override System.Nullable<bool> Exportable
        {
            get
            {
                return true;
            }
        }

        #endregion
        /// <summary>
        /// 添加操作。
        /// </summary>
        #region impl IAuth
        void IToolbarForm.Create()
        {
            // The explicit IToolbarForm members forward to the private methods below, so toolbar
            // commands and grid double-clicks share one code path.
            CreateBusiness();
        }

        /// <summary>
        /// 修改操作。
        /// </summary>
        void IToolbarForm.Edit()
        {
            EditBusiness();
        }

        /// <summary>
        /// 删除操作。
        /// </summary>
        void IToolbarForm.Delete()
        {
            DeleteBusiness();
        }

        /// <summary>
        /// 复制操作。
        /// </summary>
        void IToolbarForm.Copy()
        {
            // Copies from the business grid, not from the detail grid.
            CopyGridview(gvBusiness);
        }
        #endregion
        #region event

        private void miN2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 双击网格行时，弹出编辑窗口。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvBusiness_DoubleClick(object sender, System.EventArgs e)
        {
            // Edits the focused business; EditBusiness returns without doing anything when no row
            // is focused.
            EditBusiness();
        }

        private void gvDetail_DoubleClick(object sender, System.EventArgs e)
        {
            // Shows the product properties of the focused detail line.
            ShowDetail();
        }

        #endregion
        #region private method
        private void gvCategory_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A new category reapplies the status filter, which also reloads the details of
            // whichever business is focused after filtering.
            FilterBusinessByIndex();
        }

        private void gvBusiness_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each change of focused business reloads its details from the service.
            FilterDetailByIndex();
        }

        /// <summary>
        /// 高级查询：结果为满足条件的业务。
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (businessQuery == null || businessQuery.IsDisposed)
            {
                businessQuery = new frmBusinessAdvancedQuery();
            }
            if (businessQuery.ShowDialog(this) == DialogResult.OK && businessQuery.Results != null)
            {
                // Results are matched by ID against autoSelect, so orders and records outside the
                // current load are dropped. ShowBusinesses then rebinds and reapplies the category
                // and date filters, which can hide more rows. Cancelling, or a null Results,
                // leaves the list as it was.
                ShowBusinesses(businessQuery.Results.Where(b => autoSelect.Any(a => a.ID == b.ID)));
            }
        }

        #region 数据
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tblBusinessType = DataDictionary.GetItems("BusinessStatus");
            // The category grid gets a clone of the dictionary table's columns but not its rows,
            // so an extra row can be placed first.
            DataTable categories = tblBusinessType.Clone();
            // The first row holds the label in the Name column and DBNull in every other column.
            // FilterBusinessByIndex reads its null Code as "no status filter".
            categories.Rows.Add(categories.Columns.Cast<DataColumn>().Select(c => c.ColumnName == "Name" ? (object)"全部业务" : DBNull.Value).ToArray());
            foreach (DataRow row in tblBusinessType.Rows)
            {
                // ImportRow copies each dictionary row into the clone, after the all row.
                categories.ImportRow(row);
            }
            gcCategory.DataSource = categories;
            LoadBusinesses();
        }

        /// <summary>
        /// 读取业务；订单也是业务，但不在此列出。
        /// </summary>
        private void LoadBusinesses()
        {
            // Collects the IDs of all orders; a business sharing an ID with an order is left out.
            // Example: businesses X, Y and Z, with Y also returned by the order service, leave X
            // and Z.
            HashSet<Guid> orders = new HashSet<Guid>(orderService.List().Results.Select(o => ((Order)o).ID));
            autoSelect = businessService.List().Results.Cast<Business>().Where(b => !orders.Contains(b.ID)).ToList();
            ShowBusinesses(autoSelect);
        }

        private void ShowBusinesses(IEnumerable<Business> items)
        {
            // BusinessTable turns the entities into a DataTable, so the binding source's Filter
            // can use DataView expressions on its columns.
            bsBusiness.DataSource = OrderDataHelper.BusinessTable(items);
            FilterBusinessByIndex();
        }

        private Guid? FocusedID(GridView view)
        {
            // Returns the row's ID column as a Guid. It returns null when nothing is focused or
            // the focused row is not a DataRowView, and callers treat that as no selection.
            DataRowView row = view.GetFocusedRow() as DataRowView;
            return row == null ? (Guid?)null : (Guid)row["ID"];
        }

        /// <summary>
        /// 按左边的分类（业务状态）和快速索引（业务日期）过滤业务。
        /// </summary>
        private void FilterBusinessByIndex()
        {
            List<string> filters = new List<string>();
            DataRowView category = gvCategory.GetFocusedRow() as DataRowView;
            // A status filter is added only when the table has a Code column and the focused
            // category's Code is not DBNull. The all row, or no focus at all, gives no status
            // filter.
            if (category != null && category.Row.Table.Columns.Contains("Code") && !(category["Code"] is DBNull))
            {
                filters.Add("Status = " + Convert.ToInt32(category["Code"]));
            }
            DateTime today = DateTime.Today;
            // The quick-index start dates by combo position are: 0 none, 1 today, 2 Monday of this
            // week, 3 first of the month, 4 first of the year. The week offset is (DayOfWeek + 6)
            // % 7, so Sunday goes 6 days back, Monday 0 and Wednesday 2.
            DateTime?[] starts = { null, today, today.AddDays(-(((int)today.DayOfWeek + 6) % 7)), new DateTime(today.Year, today.Month, 1), new DateTime(today.Year, 1, 1) };
            int index = cbNoIndex.SelectedIndex;
            // Position 0, no selection (-1), or a position past the array adds no date filter.
            if (index > 0 && index < starts.Length)
            {
                // DataView date literals go inside # in month/day/year order. Formatting with the
                // invariant culture keeps the expression valid in any user culture.
                filters.Add("BizDate >= #" + starts[index].Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#");
            }
            // With both filters the result looks like Status = 2 AND BizDate >= #...#. An empty
            // list yields an empty string, which clears the filter.
            bsBusiness.Filter = string.Join(" AND ", filters);
            FilterDetailByIndex();
        }

        /// <summary>
        /// 明细表显示当前业务的明细。
        /// </summary>
        private void FilterDetailByIndex()
        {
            Guid? id = FocusedID(gvBusiness);
            // With no focused business, the grid gets a table built from an empty array. Otherwise
            // details are fetched through the business service's Details relation on every call.
            bsDetail.DataSource = OrderDataHelper.DetailTable(id.HasValue ? businessService.LoadArray<IBusinessDetail>(id.Value, "Details").Results.Cast<BusinessDetail>() : new BusinessDetail[0]);
        }

        private void CreateBusiness()
        {
            // using disposes the editor once the dialog returns.
            using (frmBusinessEdit editor = new frmBusinessEdit())
            {
                editor.IsAdding = true;
                // Only the factory is given, so the editor's OnLoad creates the new Business dated
                // today.
                editor.CreateObject = () => new Business { BizDate = DateTime.Today };
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    LoadBusinesses();
                }
            }
        }

        private void EditBusiness()
        {
            Guid? id = FocusedID(gvBusiness);
            if (!id.HasValue)
            {
                return;
            }
            using (frmBusinessEdit editor = new frmBusinessEdit())
            {
                editor.IsAdding = false;
                // The entity is fetched again by ID rather than built from the grid row, so the
                // editor sees its stored state.
                editor.CurrentObject = businessService.GetEntity(id.Value).Result;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // Only OK reloads the list; cancelling leaves it as it was.
                    LoadBusinesses();
                }
            }
        }

        private void DeleteBusiness()
        {
            Guid? id = FocusedID(gvBusiness);
            // No focused row, or any answer but Yes, ends here without deleting.
            if (!id.HasValue || ShowMsg(MsgType.Question, "确定要删除当前业务吗？") != DialogResult.Yes)
            {
                return;
            }
            // A failed delete shows its exception, and the list is reloaded in both outcomes.
            IVoidResult result = businessService.Delete(id.Value);
            if (!result.Success)
            {
                ShowException(result.LastException);
            }
            LoadBusinesses();
        }

        /// <summary>
        /// 显示当前明细的产品属性。
        /// </summary>
        private void ShowDetail()
        {
            Guid? id = FocusedID(gvDetail);
            if (!id.HasValue)
            {
                return;
            }
            List<string> lines = new List<string>();
            // Properties are loaded through the detail's Properties relation. Each name comes from
            // the Property definition fetched by PropertyID; a missing definition leaves the name
            // empty, so the line starts with the colon.
            foreach (IBusinessProperty property in businessDetailService.LoadArray<IBusinessProperty>(id.Value, "Properties").Results)
            {
                Property definition = (Property)propertyService.GetEntity(property.PropertyID).Result;
                lines.Add((definition == null ? "" : definition.Name) + "：" + property.Value);
            }
            // When there are no properties, a fixed message is shown instead of an empty box.
            ShowMsg(lines.Count == 0 ? "该明细没有产品属性。" : string.Join("\r\n", lines));
        }

        void IToolbarForm.Export(ExportFormat format)
        {
            // Exports the business grid in whatever format the toolbar passes.
            ExportGridview(gvBusiness, format);
        }

        void IToolbarForm.RefreshData()
        {
            // Refresh reloads from the services, which also replaces any advanced query result
            // being shown.
            LoadBusinesses();
        }
        #endregion

        private static Business AdapterBusinessA(IBusiness e)
        {
            return (Business)e;
        }

        private static DateTime ConvertBusinessDateA(Business e)
        {
            return e.BizDate;
        }

        private static string ConvertBusinessNoA(Business e)
        {
            return e.BizNo;
        }

        private static Business AdapterBusinessI(IBusiness e)
        {
            return (Business)e;
        }

        private static DateTime ConvertBusinessDateI(Business e)
        {
            return e.BizDate;
        }

        private static string ConvertBusinessNoI(Business e)
        {
            return e.BizNo;
        }

        private static Business AdapterBusinessP(IBusiness e)
        {
            return (Business)e;
        }

        private static DateTime ConvertBusinessDateP(Business e)
        {
            return e.BizDate;
        }

        private static string ConvertBusinessNoP(Business e)
        {
            return e.BizNo;
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.BindingSource bsBusiness;
        private DevExpress.XtraBars.PopupMenu pmBusiness;
        private DevExpress.XtraBars.BarButtonItem miN1;
        private DevExpress.XtraBars.BarButtonItem miN2;
        private DevExpress.XtraBars.BarButtonItem miN3;
        private DevExpress.XtraBars.BarButtonItem miN4;
        private System.Windows.Forms.BindingSource bsDetail;
        private DevExpress.XtraBars.BarButtonItem miN5;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem miN6;
        private DevExpress.XtraBars.BarButtonItem miN7;
        private DevExpress.XtraBars.BarButtonItem miN8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private Rennoria.Components.RennoriaGridControl gcBusiness;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBusiness;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private Rennoria.Components.RennoriaGridControl gcCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.ComboBoxEdit cbNoIndex;
        private Rennoria.Components.RennoriaGridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    }
}
