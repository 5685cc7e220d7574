/*
 * Edits one business record and its product detail lines in a modal dialog. The caller sets
 * IsAdding and either CurrentObject or CreateObject before showing it. OnLoad then fills the
 * editors from the entity and, when editing, reloads its saved details into a BindingList that
 * feeds the grid. The product, customer and salesman pickers change only form state. btnSave_Click
 * validates, copies the editor values back into the same entity, prunes removed lines and calls
 * the business service's Add or Save. The dialog closes with OK only after a successful save.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Rennoria.App;
using DevExpress.XtraEditors;
using Rennoria.Interfaces;
using Rennoria.Entities;
using DevExpress.XtraEditors.Controls;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Rennoria.Lib.SystemLib;
using Rennoria.Lib.SystemLib.Exceptions;
using Rennoria.Components;

namespace Rennoria.App
{
    /// <summary>
    /// 业务
    /// </summary>
    internal sealed partial class frmBusinessEdit : FBaseM0, IEditor
    {
        /// <summary>
        /// 维护业务状态。
        /// </summary>
        internal SysLib.MasterState CurrentMasterState = SysLib.MasterState.Add;

        /// <summary>
        /// 客户服务。
        /// </summary>
        private ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();
        /// <summary>
        /// 员工服务。
        /// </summary>
        private IEmployeeService<IEmployee> employeeService = ServiceFactory.Default.GetEmployeeService();
        /// <summary>
        /// 业务服务。
        /// </summary>
        private IBusinessService<IBusiness> businessService = ServiceFactory.Default.GetBusinessService();
        /// <summary>
        /// These are static, so one dialog of each kind is shared by every frmBusinessEdit and
        /// shown again on later openings. A handler builds a new one only when the field is null or
        /// the old dialog has been disposed.
        /// </summary>
        private static frmCustomerQuery customerQuery = null;
        private static frmEmployeeQuery employeeQuery = null;
        private static frmProductQuery productQuery = null;

        /// <summary>
        /// 保存操作前事件。
        /// </summary>
        public event Func<IEditor, EventArgs, bool> BeforeSave;

        #region IEditor Members
        /// <summary>
        /// 是否添加新记录。
        /// </summary>
        public bool IsAdding
        {
            // True only in the Add state, and assigning false switches to Edit. Set it before the
            // form loads: OnLoad reads it to decide whether to load saved details, and
            // btnSave_Click reads it to choose Add or Save.
            get { return this.CurrentMasterState == SysLib.MasterState.Add; }
            set { this.CurrentMasterState = value ? SysLib.MasterState.Add : SysLib.MasterState.Edit; }
        }

        /// <summary>
        /// 获取或设置当前数据对象。
        /// </summary>
        public IEntity CurrentObject
        {
            get
            {
                return GetBusiness();
            }
            // The cast means a non-Business entity throws InvalidCastException here. Null leaves
            // the field empty, so OnLoad creates a new entity.
            set
            {
                SetBusiness((Business)value);
            }
        }

        /// <summary>
        /// The entity being edited. OnLoad reads it and btnSave_Click writes into the same object,
        /// so the caller's instance is changed in place even when the save later fails.
        /// </summary>
        private Business business;

        internal Business GetBusiness()
        {
            return business;
        }

        internal void SetBusiness(Business e)
        {
            business = e;
        }


        /// <summary>
        /// OnLoad uses this only when no entity was assigned. With neither set, OnLoad falls back
        /// to a plain new Business.
        /// </summary>
        private Func<IEntity> createObject;

        /// <summary>
        /// 实体对象创建者。
        /// </summary>
        public Func<IEntity> CreateObject
        {
            get
            {
                return createObject;
            }
            set
            {
                createObject = value;
            }
        }
        #endregion

        internal frmBusinessEdit()
        {
            InitializeComponent();
            // The amount box shows its error icon at its right edge, and the tooltips describe the
            // picker buttons wired to the handlers below.
            txtAmountPaid.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            btnEditCustName.ToolTip = "单击右边按钮或双击文本框选择客户。";
            btnEditEmpName.ToolTip = "(1)单击右边按钮或双击文本框选择业务员。\r\n(2)按Del、Delete或Backspace键清空相关内容。";
        }

        /// <summary>
        /// 添加明细：在产品查询中选择产品。
        /// </summary>
        private void miN1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each product chosen becomes a new BusinessDetail, filled from the product and from
            // its ProductProperty rows found by ProductID. Adding it to details raises ItemAdded,
            // which the handler set in OnLoad uses to append the same line to business.Details.
            // Cancelling, or a null Results, leaves the lines unchanged.
            if (productQuery == null || productQuery.IsDisposed)
            {
                productQuery = new frmProductQuery();
            }
            if (productQuery.ShowDialog(this) != DialogResult.OK || productQuery.Results == null)
            {
                return;
            }
            IProductPropertyService<IProductProperty> propertyService = ServiceFactory.Default.GetProductPropertyService();
            foreach (Product product in productQuery.Results)
            {
                BusinessDetail detail = new BusinessDetail();
                OrderDataHelper.FillDetail(detail, product, propertyService.Search(ProductProperty._.ProductID == product.ID).Results.Cast<ProductProperty>());
                details.Add(detail);
            }
        }

        /// <summary>
        /// 删除当前明细。
        /// </summary>
        private void miN2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not a BusinessDetail.
            // Removal touches only details; the line stays in business.Details until btnSave_Click
            // drops every line no longer found in details.
            BusinessDetail detail = gvEdit.GetFocusedRow() as BusinessDetail;
            if (detail != null)
            {
                details.Remove(detail);
            }
        }


        /// <summary>
        /// 导出EXCEL。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miN3_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportGridview(gvEdit, ExportFormat.EXCEL);
        }

        /// <summary>
        /// 导出RichFormattedText。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miN4_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportGridview(gvEdit, ExportFormat.RTF);
        }

        /// <summary>
        /// 导出PDF。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miN5_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportGridview(gvEdit, ExportFormat.PDF);
        }


        /// <summary>
        /// 取消操作。
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only an OK result makes the list form reload, so cancelling writes nothing and
            // leaves the list as it was.
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        private void tcEdit_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Commits a value still being typed in a grid cell to its BusinessDetail before the
            // user leaves the detail page.
            gvEdit.PostEditor();
        }

        private void frmBusinessEdit_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region 数据
        /// <summary>
        /// The chosen customer and salesman are held apart from the entity and copied into it only
        /// on save, so picking one and then cancelling leaves the entity untouched.
        /// </summary>
        private Customer customer;
        private Employee salesman;
        private BindingList<BusinessDetail> details;

        /// <summary>
        /// Five label/edit slots in fixed order. ShowCustomFields and ReadCustomFields pair slot i
        /// of each array, so reordering one array without the other mixes up fields. Each access
        /// builds a new array.
        /// </summary>
        private LabelControl[] CustomFieldLabels
        {
            get { return new[] { labelControl17, labelControl18, labelControl19, labelControl20, labelControl21 }; }
        }

        private TextEdit[] CustomFieldEdits
        {
            get { return new[] { textEdit4, textEdit5, textEdit6, textEdit7, textEdit8 }; }
        }

        /// <summary>
        /// 显示当前业务：新增时由 CreateObject 创建，修改时读取其明细。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (business == null)
            {
                // Runs only when the caller assigned no entity, so an explicit CurrentObject takes
                // precedence over CreateObject.
                business = createObject != null ? (Business)createObject() : new Business();
            }
            // The dictionary lists are bound before any EditValue is set below, so each stored
            // value can be matched to an item.
            OrderDataHelper.BindDictionary(lookUpEdit1, "BusinessSource");
            OrderDataHelper.BindDictionary(lookUpEdit2, "BusinessStatus");
            OrderDataHelper.BindDictionary(lookUpEdit3, "BusinessProcess");
            OrderDataHelper.BindDictionary(lookUpEdit4, "BusinessImportant");
            OrderDataHelper.BindDictionary(lookUpEdit5, "BusinessResult");
            // The navigation property is preferred; otherwise the record is fetched by its ID.
            // With no ID the field stays null and the editor stays blank.
            customer = business.Customer ?? (business.CustomerID.HasValue ? (Customer)customerService.GetEntity(business.CustomerID.Value).Result : null);
            salesman = business.Salesman ?? (business.SalesmanID.HasValue ? (Employee)employeeService.GetEntity(business.SalesmanID.Value).Result : null);
            btnEditCustName.EditValue = customer == null ? null : customer.Name;
            btnEditEmpName.EditValue = salesman == null ? null : salesman.Name;
            textEdit1.EditValue = business.BizNo;
            // A date equal to DateTime.MinValue is shown as today; any other stored date is shown
            // unchanged.
            dateEdit1.EditValue = business.BizDate == DateTime.MinValue ? DateTime.Today : business.BizDate;
            dateEdit2.EditValue = business.EndDate;
            txtAmountPaid.EditValue = business.Amount;
            textEdit2.EditValue = business.SuccessRate;
            textEdit3.EditValue = business.TotalQuantity;
            lookUpEdit1.EditValue = business.Source;
            // Status and Result are nullable numbers, converted to strings before being matched to
            // the lookup. ToCode converts the selected value back on save.
            lookUpEdit2.EditValue = business.Status.HasValue ? business.Status.Value.ToString() : null;
            lookUpEdit3.EditValue = business.Process;
            lookUpEdit4.EditValue = business.Important;
            lookUpEdit5.EditValue = business.Result.HasValue ? business.Result.Value.ToString() : null;
            memoEdit1.EditValue = business.Memo;
            memoEdit2.EditValue = business.ResultAnalyze;
            OrderDataHelper.ShowCustomFields("Business", business, CustomFieldLabels, CustomFieldEdits);
            // Any lines already on the entity are dropped. Add mode starts empty, and edit mode
            // refills the list from the service.
            business.Details = new BusinessDetailArrayList();
            if (!IsAdding)
            {
                foreach (IBusinessDetail detail in businessService.LoadArray<IBusinessDetail>(business.ID, "Details").Results)
                {
                    BusinessDetail d = (BusinessDetail)detail;
                    // Product number and name come from the Product navigation and are null when
                    // it is missing. Amount is recomputed by LineAmount and stored as double
                    // rather than kept from storage.
                    d.ProductNo = d.Product == null ? null : d.Product.No;
                    d.ProductName = d.Product == null ? null : d.Product.Name;
                    d.Amount = (double)OrderDataHelper.LineAmount(d);
                    business.Details.Add(d);
                }
            }
            // details is a separate list holding the same objects as business.Details, so cell
            // edits reach the entity directly. Only additions are mirrored by the handler;
            // removals are reconciled in btnSave_Click.
            details = new BindingList<BusinessDetail>(business.Details.Cast<BusinessDetail>().ToList());
            details.ListChanged += (s, args) => { if (args.ListChangedType == ListChangedType.ItemAdded) business.Details.Add(details[args.NewIndex]); };
            bsDetail.DataSource = details;
        }

        private void btnEditCustName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (customerQuery == null || customerQuery.IsDisposed)
            {
                customerQuery = new frmCustomerQuery();
            }
            // Only OK with a non-null Result replaces the customer; otherwise the earlier choice
            // and the displayed name stay.
            if (customerQuery.ShowDialog(this) == DialogResult.OK && customerQuery.Result != null)
            {
                customer = customerQuery.Result;
                btnEditCustName.EditValue = customer.Name;
            }
        }

        private void btnEditEmpName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (employeeQuery == null || employeeQuery.IsDisposed)
            {
                employeeQuery = new frmEmployeeQuery();
            }
            if (employeeQuery.ShowDialog(this) == DialogResult.OK && employeeQuery.Result != null)
            {
                salesman = employeeQuery.Result;
                btnEditEmpName.EditValue = salesman.Name;
            }
        }

        private void btnEditEmpName_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete or Backspace clears the salesman, and Handled keeps the editor from also
            // acting on the key.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                salesman = null;
                btnEditEmpName.EditValue = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 保存：没有客户、编号或日期的业务不保存。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any pending grid cell edit, so its value is in the detail objects before
            // they are saved.
            gvEdit.PostEditor();
            // The checks run in order: customer first, then number and date. Each failure shows a
            // message and returns before anything is written, so the form stays open with the
            // entity unchanged.
            if (customer == null)
            {
                ShowMsg(MsgType.Exclamation, "请选择客户。");
                return;
            }
            if (string.IsNullOrEmpty(textEdit1.Text) || dateEdit1.EditValue == null)
            {
                ShowMsg(MsgType.Exclamation, "请输入业务编号和业务日期。");
                return;
            }
            // Subscribers may veto the save after the built-in checks and before any field is
            // copied. With several subscribers, invoking the multicast delegate yields only the
            // last one's return value.
            if (BeforeSave != null && !BeforeSave(this, EventArgs.Empty))
            {
                return;
            }
            business.CustomerID = customer.ID;
            business.Customer = customer;
            // A cleared salesman becomes a null SalesmanID and a null navigation.
            business.SalesmanID = salesman == null ? (Guid?)null : salesman.ID;
            business.Salesman = salesman;
            business.BizNo = textEdit1.Text;
            business.BizDate = dateEdit1.DateTime;
            // An empty end date is stored as null; the required business date is read through
            // DateTime.
            business.EndDate = dateEdit2.EditValue == null ? (DateTime?)null : dateEdit2.DateTime;
            business.Amount = OrderDataHelper.ToDecimal(txtAmountPaid.EditValue);
            business.SuccessRate = OrderDataHelper.ToDecimal(textEdit2.EditValue);
            business.TotalQuantity = OrderDataHelper.ToDecimal(textEdit3.EditValue);
            business.Source = (string)lookUpEdit1.EditValue;
            // ToCode turns the selected lookup value back into the numeric code that OnLoad showed
            // as a string.
            business.Status = OrderDataHelper.ToCode(lookUpEdit2.EditValue);
            business.Process = (string)lookUpEdit3.EditValue;
            business.Important = (string)lookUpEdit4.EditValue;
            business.Result = OrderDataHelper.ToCode(lookUpEdit5.EditValue);
            business.Memo = memoEdit1.Text;
            business.ResultAnalyze = memoEdit2.Text;
            // Reads the same five edits that ShowCustomFields filled, in the same slot order.
            OrderDataHelper.ReadCustomFields(business, CustomFieldEdits);
            // Iterates a ToList snapshot, because removing from business.Details while enumerating
            // it directly would throw. Example: lines A, B and C are loaded and B is deleted in
            // the grid, so details holds A and C, and B is removed here.
            foreach (BusinessDetail detail in business.Details.Cast<BusinessDetail>().ToList())
            {
                if (!details.Contains(detail))
                {
                    business.Details.Remove(detail);
                }
            }
            try
            {
                // IsAdding chooses Add for a new record and Save for an existing one. A failed
                // result or an exception shows the error and keeps the form open; the values
                // already copied stay on the entity.
                IVoidResult result = IsAdding ? (IVoidResult)businessService.Add(business) : businessService.Save(business);
                if (!result.Success)
                {
                    ShowException(result.LastException);
                    return;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return;
            }
            // An OK result tells the list form to reload.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraTab.XtraTabControl tcEdit;
        private DevExpress.XtraTab.XtraTabPage tpMaster;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu pmEdit;
        private DevExpress.XtraBars.BarButtonItem miN1;
        private DevExpress.XtraBars.BarButtonItem miN2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private System.Windows.Forms.BindingSource bsDetail;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem miN3;
        private DevExpress.XtraBars.BarButtonItem miN4;
        private DevExpress.XtraBars.BarButtonItem miN5;
        private DevExpress.XtraTab.XtraTabPage tpDetail;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit txtAmountPaid;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit4;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ButtonEdit btnEditEmpName;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ButtonEdit btnEditCustName;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private Rennoria.Components.RennoriaGridControl gcEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
    }
}
