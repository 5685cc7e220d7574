using System;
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

namespace Rennoria.App
{
    /// <summary>
    /// 业务
    /// </summary>
    internal sealed partial class frmBusinessList : FBaseM0, IToolbarForm
    {

        /// <summary>
        /// Every service is fetched from the shared ServiceFactory when the form is constructed,
        /// before InitializeComponent runs.
        /// </summary>
        private ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();
        private IBusinessService<IBusiness> businessService = ServiceFactory.Default.GetBusinessService();
        private IBusinessDetailService<IBusinessDetail> businessDetailService = ServiceFactory.Default.GetBusinessDetailService();
        private IProductService<IProduct> productService = ServiceFactory.Default.GetProductService();
        private IPropertyService<IProperty> propertyService = ServiceFactory.Default.GetPropertyService();
        private IOrderService<IOrder> orderService = ServiceFactory.Default.GetOrderService();
        private IEmployeeService<IEmployee> employeeService = ServiceFactory.Default.GetEmployeeService();

        /// <summary>
        /// Unlike the edit forms, these query forms are instance fields, so each business list owns
        /// its own set; the getters and setters below expose them within the assembly.
        /// </summary>
        private frmCustomerQuery customerQuery;
        private frmEmployeeQuery employeeQuery;
        private frmProductQuery productQuery;
        private frmBusinessAdvancedQuery businessQuery;
        private DataTable tblCustomer;
        private DataTable tblCustomerType;
        private DataTable tblBusinessType;
        private DataTable tblEmployee;
        /// <summary>
        /// Lookup tables for customers, customer types, business types, employees and express
        /// types, kept on the form.
        /// </summary>
        private DataTable tblExpressType; private OrderDataHelper orderDataHelper;
        /// <summary>
        /// List of Business records kept on the form.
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
            // The business grid is filtered first and the detail grid second, both when the
            // quick-index combo closes its editor.
            FilterBusinessByIndex();
            FilterDetailByIndex();
        }

        #region init
        /// <summary>
        /// An auto-property with only a getter can be set only from a constructor; none is set in
        /// the constructor shown, so it returns null.
        /// </summary>
        protected internal override DevExpress.XtraBars.Bar[] MergableBars
        {
            get;
        }

        /// <summary>
        /// Each of these overrides returns true, turning on create, edit, delete, refresh, copy and
        /// export for this list in the shared toolbar.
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
            // The shared toolbar reaches these actions only through the IToolbarForm interface,
            // because they are implemented explicitly.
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
            // Copy duplicates content from the business grid view rather than creating a new
            // business record.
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
            // A double-click opens the same editor as the toolbar Edit action, so both paths
            // behave alike.
            EditBusiness();
        }

        private void gvDetail_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a detail row shows that detail instead of opening the business
            // editor.
            ShowDetail();
        }

        #endregion
        #region private method
        private static Business AdapterBusinessA(IBusiness e)
        {
            // The cast throws InvalidCastException when the IBusiness is not a Business instance;
            // null passes through as null.
            return (Business)e;
        }

        private static DateTime ConvertBusinessDateA(Business e)
        {
            // Dereferences the argument, so a null Business throws NullReferenceException.
            return e.BizDate;
        }

        private static string ConvertBusinessNoA(Business e)
        {
            // Returns BizNo as stored, which may be null or empty; callers using it as a key must
            // allow for that.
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
