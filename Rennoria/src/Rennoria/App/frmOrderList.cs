/*
 * Shows sales orders in a master grid with the focused order's product lines in a detail grid, and
 * routes the host toolbar's create, edit, delete, copy, export and refresh commands to the order
 * service. LoadOrders fetches every order, binds a table built from them to bdsOrder, reapplies
 * the status filter and reloads the details. Every confirmed create or edit, every delete attempt
 * and every refresh goes back through it. Editing opens frmOrderEdit modally through IEditor.
 * Detail rows are fetched from the service again each time the focused order or the filter
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Rennoria.App.BaseForm;
using Rennoria.Entities;
using Rennoria.Interfaces;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Rennoria.Lib;
using DevExpress.XtraBars;
using System.IO;
using DevExpress.XtraScheduler;
using Rennoria.Components;
using DevExpress.XtraBars.ViewInfo;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace Rennoria.App
{
    /// <summary>
    /// 销售订单管理窗体
    /// </summary>
    public sealed partial class frmOrderList : FBaseM0, IToolbarForm
    {
        public frmOrderList()
        {
            InitializeComponent();
        }
        #region 客户端为服务端组装数据的中间类
        /// <summary>
        /// Field initialisers run when the form instance is created, before the constructor body
        /// and InitializeComponent.
        /// </summary>
        ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();
        IOrderService<IOrder> orderService = ServiceFactory.Default.GetOrderService();
        IOrderDetailService<IOrderDetail> orderDetailService = ServiceFactory.Default.GetOrderDetailService();
        IProductService<IProduct> productService = ServiceFactory.Default.GetProductService();
        IPropertyService<IProperty> propertyService = ServiceFactory.Default.GetPropertyService();
        IEmployeeService<IEmployee> employeeService = ServiceFactory.Default.GetEmployeeService();

        /// <summary>
        /// Holds whatever form a caller stores with setCustomerQueryForm; this class never creates
        /// one, so the getter returns null until it is set. The employee and product pairs below
        /// work the same way.
        /// </summary>
        private frmCustomerQuery frmCustomerQuery;

        internal frmCustomerQuery getCustomerQueryForm()
        {
            return frmCustomerQuery;
        }

        internal void setCustomerQueryForm(frmCustomerQuery form)
        {
            frmCustomerQuery = form;
        }
        private frmEmployeeQuery frmEmployeeQuery;

        internal frmEmployeeQuery getEmployeeQueryForm()
        {
            return frmEmployeeQuery;
        }

        internal void setEmployeeQueryForm(frmEmployeeQuery form)
        {
            frmEmployeeQuery = form;
        }
        private frmProductQuery frmProductQuery;

        internal frmProductQuery getProductQueryForm()
        {
            return frmProductQuery;
        }

        internal void setProductQueryForm(frmProductQuery form)
        {
            frmProductQuery = form;
        }
        private OrderLayoutHelper layoutHelper;
        private OrderDataHelper dataHelper;
        private DataTable dtbOrderSource;
        private DataTable dtbImportant;
        private DataTable dtbResult;
        /// <summary>
        /// Replaced on every RefreshOrderDetail call and bound to bdsOrderDetail.
        /// </summary>
        private DataTable dtbDetail;

        /// <summary>
        /// Entities from the last LoadOrders call; the master grid's table is built from this list,
        /// so it holds all orders before the status filter.
        /// </summary>
        private List<Rennoria.Entities.Order> results;
        #endregion
        #region 控件
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private System.Windows.Forms.BindingSource bdsOrder;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private BarButtonItem ButtonsCreate;
        private DevExpress.XtraBars.BarButtonItem ButtonsEdit;
        private DevExpress.XtraBars.BarButtonItem ButtonsDelete;
        private DevExpress.XtraBars.BarButtonItem ButtonsCopy;
        private System.Windows.Forms.BindingSource bdsOrderDetail;
        private DevExpress.XtraBars.BarButtonItem ButtonsRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerDetail;
        private Rennoria.Components.RennoriaGridControl grcOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private Rennoria.Components.RennoriaGridControl grcOrderDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOrderDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private Rennoria.Components.RennoriaGridControl grcResult;
        private DevExpress.XtraGrid.Views.Grid.GridView grvResult;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraBars.Bar StyleBarLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem btnExecuteQuery;
        #endregion
        #region 控件事件
        #region 父窗体
        protected internal override Bar[] MergableBars
        {
            // A new array holding StyleBarLayout is built on each read.
            get { return new Bar[]{StyleBarLayout}; }
        }
        #endregion
        #region 视图操作
        /// <summary>
        /// 视图新增按钮事件
        /// </summary>

        void IToolbarForm.Create()
        {
            CreateOrder();
        }

        /// <summary>
        /// Answered with a fixed true, as are Editable, Removable, Refreshable, Copyable and
        /// Exportable below.
        /// </summary>
        protected override bool? Creatable
        {
            get { return true; }
        }


        /// <summary>
        /// 视图修改按钮事件
        /// </summary>
        void IToolbarForm.Edit()
        {
            // The toolbar edit command and the Edit button both end up in EditOrder.
            EditOrder();
        }
        protected override bool? Editable
        {
            get { return true; }
        }

        /// <summary>
        /// 视图删除按钮事件
        /// </summary>
        void IToolbarForm.Delete()
        {
            DeleteOrder();

        }
        protected override bool? Removable
        {
            get { return true; }
        }

        /// <summary>
        /// 视图复制按钮事件
        /// </summary>
        void IToolbarForm.Copy()
        {
            // Copies the master grid only; the detail grid isn't included.
            CopyOrders(grvOrder);

        }
        protected override bool? Refreshable
        {
            get { return true; }
        }

        protected override bool? Copyable
        {
            get { return true; }
        }

        protected override bool? Exportable
        {
            get { return true; }
        }

        /// <summary>
        /// 视图修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonsEdit_ItemClick(object sender, EventArgs e)
        {
            // Shares EditOrder with the toolbar edit command.
            EditOrder();
        }

        /// <summary>
        /// Goes through EditOrderDetail to EditOrder, which uses the focused row of grvOrder, not
        /// the detail row that was clicked.
        /// </summary>
        private void grvOrderDetail_DoubleClick(object sender, EventArgs e)
        {
            EditOrderDetail();

        }
        #endregion
        #region 查询
        private void comboBoxEdit1_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Details are reloaded after filtering so they follow whichever order row is focused
            // once the filter applies.
            FilterOrders();
            RefreshOrderDetail();
        }
        #endregion
        #region bdeCurrency.CurrentItemChanged
        private void bdeCurrency_CurrentItemChanged(object sender, EventArgs e)
        {
            // Each change of the current item triggers a new service call for that order's
            // details.
            RefreshOrderDetail();
        }
        #endregion
        #region 数据
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad runs first, so the base form's load handling finishes before the grids
            // are filled.
            LoadOrders();
        }

        private void LoadOrders()
        {
            // The service returns the interface type; Cast<Order> requires every result to be the
            // concrete Order entity.
            results = orderService.List().Results.Cast<Order>().ToList();
            bdsOrder.DataSource = OrderDataHelper.OrderTable(results);
            // Filter and details are reapplied after the rebind, because a new data source would
            // otherwise show every status and stale detail lines.
            FilterOrders();
            RefreshOrderDetail();
        }

        private Guid? FocusedID(GridView view)
        {
            // Returns null when no row is focused or the focused row isn't a DataRowView; the cast
            // on ID needs a non-null Guid in that column.
            DataRowView row = view.GetFocusedRow() as DataRowView;
            return row == null ? (Guid?)null : (Guid)row["ID"];
        }

        /// <summary>
        /// 按订单状态过滤订单（第一项为全部）。
        /// </summary>
        private void FilterOrders()
        {
            int index = comboBoxEdit1.SelectedIndex;
            // Index 0 clears the filter; a higher index maps to status index minus one, e.g. index
            // 3 gives "Status = 2". SelectedIndex -1, with nothing selected, also clears it.
            bdsOrder.Filter = index > 0 ? "Status = " + (index - 1) : null;
        }

        /// <summary>
        /// 明细表显示当前订单的产品明细。
        /// </summary>
        private void RefreshOrderDetail()
        {
            Guid? id = FocusedID(grvOrder);
            // With no focused order an empty array is passed, so the detail grid empties instead
            // of keeping the previous order's lines.
            dtbDetail = OrderDataHelper.DetailTable(id.HasValue ? orderService.LoadArray<IOrderDetail>(id.Value, "OrderDetails").Results.Cast<BusinessDetail>() : new BusinessDetail[0]);
            bdsOrderDetail.DataSource = dtbDetail;
        }

        private void CreateOrder()
        {
            // The using block disposes the editor once the dialog has closed.
            using (frmOrderEdit editor = new frmOrderEdit())
            {
                IEditor e = editor;
                e.IsAdding = true;
                // Hands the editor a factory instead of an instance; a new order starts with
                // OrderDate and BizDate both at today's date with a zero time of day.
                e.CreateObject = () => new Order { OrderDate = DateTime.Today, BizDate = DateTime.Today };
                // Only OK reloads the list; cancelling leaves the grids as they were.
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    LoadOrders();
                }
            }
        }

        private void EditOrder()
        {
            Guid? id = FocusedID(grvOrder);
            // With no focused order the command does nothing and shows no message.
            if (!id.HasValue)
            {
                return;
            }
            using (frmOrderEdit editor = new frmOrderEdit())
            {
                IEditor e = editor;
                e.IsAdding = false;
                // The entity is fetched from the service again by ID rather than taken from the
                // grid row, so the editor gets the stored values.
                e.CurrentObject = orderService.GetEntity(id.Value).Result;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    LoadOrders();
                }
            }
        }

        private void DeleteOrder()
        {
            Guid? id = FocusedID(grvOrder);
            // Short-circuit evaluation means the confirmation is asked only when an order is
            // focused; any answer but Yes stops here.
            if (!id.HasValue || ShowMsg(MsgType.Question, "确定要删除当前订单吗？") != DialogResult.Yes)
            {
                return;
            }
            // This local variable hides the propertyService field inside this method; it refers to
            // the order-product-property service.
            IOrderProductPropertyService<IOrderProductProperty> propertyService = ServiceFactory.Default.GetOrderProductPropertyService();
            // Property rows tied to each detail line are deleted before the order itself. For each
            // line the full property list is fetched and filtered by OrderDetailID.
            foreach (IOrderDetail detail in orderService.LoadArray<IOrderDetail>(id.Value, "OrderDetails").Results)
            {
                foreach (IOrderProductProperty property in propertyService.List().Results.Where(p => p.OrderDetailID == detail.ID))
                {
                    propertyService.Delete(property);
                }
            }
            IVoidResult result = orderService.Delete(id.Value);
            // A failed order delete is shown to the user, but the list is still reloaded so the
            // grid reflects what the service now holds.
            if (!result.Success)
            {
                ShowException(result.LastException);
            }
            LoadOrders();
        }

        private void CopyOrders(GridView view)
        {
            // Delegates to the base form's grid copy.
            CopyGridview(view);
        }

        /// <summary>
        /// 双击产品明细时修改它所在的订单。
        /// </summary>
        private void EditOrderDetail()
        {
            EditOrder();
        }

        void IToolbarForm.Export(ExportFormat format)
        {
            // Exports the master grid only, in the format the toolbar passes.
            ExportGridview(grvOrder, format);
        }

        void IToolbarForm.RefreshData()
        {
            // Besides refetching orders, this reapplies the status filter and reloads the details.
            LoadOrders();
        }
        #endregion
        #region 综合查询
        private void btnExecuteQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Plain holder of a Guid, two strings and a bool, with no behaviour of its own.
    /// </summary>
    public class TempEmployee
    {
        public Guid Item1 { get; set; }

        public string Item2 { get; set; }

        public string Item3 { get; set; }

        public bool Item4 { get; set; }
    }
}
