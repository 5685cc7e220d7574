/*
 * Edits one order in a modal dialog, with its product lines, totals and a contract attachment. The
 * caller sets the explicit IEditor members first: IsAdding, and either CurrentObject or
 * CreateObject. OnLoad fills the editors, binds three enum lookups and, in edit mode, reloads the
 * saved lines with their order product properties. ShowTotal recomputes the line amounts and the
 * order and unpaid totals whenever lines are added, removed or edited, or the tab changes.
 * btnSave_Click validates, uploads a newly chosen attachment, copies everything into the order,
 * saves it, and then creates properties for lines that have none.
 */
using System;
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
using System.ComponentModel;
using System.Linq;
using Rennoria.Components;

namespace Rennoria.App
{
    /// <summary>
    /// 订单
    /// </summary>
    internal sealed partial class frmOrderEdit : FBaseM0, IEditor
    {
        /// <summary>
        /// 维护订单状态。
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
        /// 订单服务。
        /// </summary>
        private IOrderService<IOrder> orderService = ServiceFactory.Default.GetOrderService();
        private string orderNo = "";
        /// <summary>
        /// Local path of a chosen attachment not yet uploaded. A non-empty value makes
        /// btnSave_Click upload that file; it is emptied after a successful upload or when the
        /// field is cleared.
        /// </summary>
        private string attachmentNo = "";
        private IAttachmentService<IAttachment> attachmentService = ServiceFactory.Default.GetAttachmentService();
        /// <summary>
        /// The attachment to link on save: the order's existing Agreement, a freshly uploaded one,
        /// or null after clearing.
        /// </summary>
        private Attachment attachment;

        /// <summary>
        /// These are static, so one dialog of each kind is shared by every order editor and shown
        /// again later. Each is rebuilt only when null or disposed.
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
        bool IEditor.IsAdding
        {
            // Implemented explicitly, so callers reach it through IEditor; the private IsAdding
            // below forwards here for the form's own use. True only in the Add state.
            get { return this.CurrentMasterState == SysLib.MasterState.Add; }
            set { this.CurrentMasterState = value ? SysLib.MasterState.Add : SysLib.MasterState.Edit; }
        }

        /// <summary>
        /// 获取或设置当前数据对象。
        /// </summary>
        IEntity IEditor.CurrentObject
        {
            get
            {
                return GetOrder();
            }
            // The cast throws InvalidCastException for an entity that is not an Order. Null lets
            // OnLoad create one.
            set
            {
                SetOrder((Order)value);
            }
        }

        /// <summary>
        /// Edited in place: btnSave_Click writes the editor values into this same object before
        /// saving.
        /// </summary>
        private Order order;

        internal Order GetOrder()
        {
            return order;
        }

        internal void SetOrder(Order e)
        {
            order = e;
        }


        /// <summary>
        /// OnLoad uses this only when no order was assigned. With neither set, a plain new Order is
        /// created.
        /// </summary>
        private Func<IEntity> createObject;

        /// <summary>
        /// 实体对象创建者。
        /// </summary>
        Func<IEntity> IEditor.CreateObject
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

        internal frmOrderEdit()
        {
            InitializeComponent();
            // The four money boxes show their error icons at their right edge.
            txtAdvance.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            txtTotalAmount.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            txtBillAmount.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            txtBillAmountPaid.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            btnEditCustName.ToolTip = "单击右边按钮或双击文本框选择客户。";
            btnEditEmpName.ToolTip = "(1)单击右边按钮或双击文本框选择业务员。\r\n(2)按Del、Delete或Backspace键清空相关内容。";
            btnEditAttachmentNo.ToolTip = "(1)单击右边星点按钮或双击文本框选择合同附件。\r\n(2)单击右边向右按钮打开合同附件。\r\n(3)按Del、Delete或Backspace键清空相关内容。";
        }

        /// <summary>
        /// 添加产品明细：在产品查询中选择产品。
        /// </summary>
        private void miN1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each selected product becomes an OrderDetail filled from the product and its
            // ProductProperty rows. Adding it raises ItemAdded, which appends it to
            // order.OrderDetails, and ShowTotal then recomputes the totals with the new lines.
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
                OrderDetail detail = new OrderDetail();
                OrderDataHelper.FillDetail(detail, product, propertyService.Search(ProductProperty._.ProductID == product.ID).Results.Cast<ProductProperty>());
                details.Add(detail);
            }
            ShowTotal();
        }

        /// <summary>
        /// 删除当前产品明细。
        /// </summary>
        private void miN2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only details changes here; order.OrderDetails drops the line at save. The totals are
            // recomputed at once because ListChanged reacts only to additions and item changes.
            OrderDetail detail = gvEdit.GetFocusedRow() as OrderDetail;
            if (detail != null)
            {
                details.Remove(detail);
                ShowTotal();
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
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tcEdit_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Commits a cell edit still open in the grid, then recomputes the totals so the master
            // page shows amounts that include it.
            gvEdit.PostEditor();
            ShowTotal();
        }

        private void frmOrderEdit_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region 数据
        private Customer customer;
        private Employee salesman;
        /// <summary>
        /// Grid source. It holds the same OrderDetail objects as order.OrderDetails; see OnLoad.
        /// </summary>
        private BindingList<OrderDetail> details;

        /// <summary>
        /// Five custom-field slots. ShowCustomFields and ReadCustomFields pair slot i of both
        /// arrays, so the two orders must match.
        /// </summary>
        private LabelControl[] CustomFieldLabels
        {
            get { return new[] { labelControl18, labelControl19, labelControl20, labelControl21, labelControl22 }; }
        }

        private TextEdit[] CustomFieldEdits
        {
            get { return new[] { textEdit5, textEdit6, textEdit7, textEdit8, textEdit9 }; }
        }

        private bool IsAdding
        {
            get { return ((IEditor)this).IsAdding; }
        }

        /// <summary>
        /// 显示当前订单：新增时由 CreateObject 创建，修改时读取其产品明细和属性。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (order == null)
            {
                // Runs only when no order was assigned, so an explicit CurrentObject takes
                // precedence over CreateObject.
                order = createObject != null ? (Order)createObject() : new Order();
            }
            // The enum lists are bound before EditValue is assigned below, so the integer values
            // can match items.
            OrderDataHelper.BindEnum<OrderStatus>(lookUpEdit1);
            OrderDataHelper.BindEnum<MoneyStatus>(lookUpEdit2);
            OrderDataHelper.BindEnum<InvoiceStatus>(lookUpEdit3);
            // Navigation properties are preferred; otherwise the customer and salesman are fetched
            // by ID. With no ID they stay null.
            customer = order.Customer ?? (order.CustomerID.HasValue ? (Customer)customerService.GetEntity(order.CustomerID.Value).Result : null);
            salesman = order.Salesman ?? (order.SalesmanID.HasValue ? (Employee)employeeService.GetEntity(order.SalesmanID.Value).Result : null);
            // The current attachment comes from the Agreement navigation property.
            attachment = order.Agreement;
            btnEditCustName.EditValue = customer == null ? null : customer.Name;
            btnEditEmpName.EditValue = salesman == null ? null : salesman.Name;
            btnEditAttachmentNo.EditValue = attachment == null ? null : attachment.Name;
            orderNo = order.OrderNo ?? "";
            textEdit1.EditValue = orderNo;
            // An order date equal to DateTime.MinValue is shown as today.
            dateEdit1.EditValue = order.OrderDate == DateTime.MinValue ? DateTime.Today : order.OrderDate;
            textEdit2.EditValue = order.PaymentType;
            // A null status is shown as 0. MoneyStatus and InvoiceStatus are cast to int to match
            // the bound enum values.
            lookUpEdit1.EditValue = order.Status ?? 0;
            lookUpEdit2.EditValue = (int)order.MoneyStatus;
            lookUpEdit3.EditValue = (int)order.InvoiceStatus;
            txtAdvance.EditValue = order.ReceivedMoney;
            txtBillAmount.EditValue = order.InvoiceAmount;
            memoEdit1.EditValue = order.Memo;
            OrderDataHelper.ShowCustomFields("Order", order, CustomFieldLabels, CustomFieldEdits);
            // Lines on the passed order are dropped. Add mode starts empty, and edit mode reloads
            // the saved lines from the service.
            order.OrderDetails = new OrderDetailArrayList();
            if (!IsAdding)
            {
                IOrderProductPropertyService<IOrderProductProperty> propertyService = ServiceFactory.Default.GetOrderProductPropertyService();
                // For each saved line, the number and name come from its Product and Amount is
                // recomputed by LineAmount. Its properties are gathered by listing every
                // OrderProductProperty and keeping those whose OrderDetailID equals the line's ID.
                // Giving each loaded line a non-null OrderProperties list is what makes
                // SaveOrderProperties skip it later.
                foreach (IOrderDetail item in orderService.LoadArray<IOrderDetail>(order.ID, "OrderDetails").Results)
                {
                    OrderDetail d = (OrderDetail)item;
                    d.ProductNo = d.Product == null ? null : d.Product.No;
                    d.ProductName = d.Product == null ? null : d.Product.Name;
                    d.Amount = (double)OrderDataHelper.LineAmount(d);
                    d.OrderProperties = new OrderProductPropertyArrayList();
                    foreach (IOrderProductProperty p in propertyService.List().Results.Where(p => p.OrderDetailID == d.ID))
                    {
                        d.OrderProperties.Add((OrderProductProperty)p);
                    }
                    order.OrderDetails.Add(d);
                }
            }
            // details is a separate list holding the same objects. Additions are appended to
            // order.OrderDetails, a changed item recomputes the totals, and removals are
            // reconciled at save.
            details = new BindingList<OrderDetail>(order.OrderDetails.Cast<OrderDetail>().ToList());
            details.ListChanged += (s, args) =>
            {
                if (args.ListChangedType == ListChangedType.ItemAdded) order.OrderDetails.Add(details[args.NewIndex]);
                if (args.ListChangedType == ListChangedType.ItemChanged) ShowTotal();
            };
            bsDetail.DataSource = details;
            // Shows the totals for the loaded lines before the user edits anything.
            ShowTotal();
        }

        /// <summary>
        /// 订单金额为产品明细金额之和，未收金额为其与已收金额之差。
        /// </summary>
        private void ShowTotal()
        {
            // details is null until OnLoad builds it, so a call before then does nothing.
            if (details == null)
            {
                return;
            }
            // Line amounts are recomputed first so that the total and the grid agree.
            foreach (OrderDetail d in details)
            {
                d.Amount = (double)OrderDataHelper.LineAmount(d);
            }
            // decimal.Round with no mode rounds half to even: lines totalling 12.005 give 12.00,
            // and 12.015 gives 12.02. Unpaid is the total minus the advance, with an empty advance
            // counting as 0. A total of 120.50 with an advance of 20 shows 100.50, and an advance
            // above the total gives a negative value.
            decimal total = decimal.Round(OrderDataHelper.Total(details), 2);
            txtTotalAmount.EditValue = total;
            txtBillAmountPaid.EditValue = total - (OrderDataHelper.ToDecimal(txtAdvance.EditValue) ?? 0m);
            // The amounts were changed on the objects directly, so ResetBindings(false) makes the
            // grid redraw the values without a schema change.
            bsDetail.ResetBindings(false);
        }

        private void btnEditCustName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (customerQuery == null || customerQuery.IsDisposed)
            {
                customerQuery = new frmCustomerQuery();
            }
            // Only OK with a non-null Result replaces the customer; cancelling keeps the earlier
            // choice.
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

        /// <summary>
        /// Del、Delete 或 Backspace 清空业务员或合同附件。
        /// </summary>
        private void ClearKeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Delete or Backspace is left to the editor.
            if (e.KeyCode != Keys.Delete && e.KeyCode != Keys.Back)
            {
                return;
            }
            // The salesman editor clears the salesman. Any other sender is treated as the
            // attachment editor and clears both the linked attachment and any pending upload path.
            if (sender == btnEditEmpName)
            {
                salesman = null;
            }
            else
            {
                attachment = null;
                attachmentNo = "";
            }
            ((ButtonEdit)sender).EditValue = null;
            // Handled keeps the editor from also processing the key.
            e.Handled = true;
        }

        /// <summary>
        /// 选择合同附件，保存时上传。
        /// </summary>
        private void btnEditAttachmentNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The file is only remembered here; the upload happens in btnSave_Click. The displayed
            // name gets a leading asterisk, for example *contract.pdf, to mark it as chosen but
            // not yet uploaded.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                attachmentNo = openFileDialog1.FileName;
                btnEditAttachmentNo.EditValue = PrefixAsterisk(System.IO.Path.GetFileName(attachmentNo));
            }
        }

        /// <summary>
        /// 保存：没有客户或订单编号的订单不保存。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any pending grid edit is committed first, so validation and totals see it.
            gvEdit.PostEditor();
            // The checks run in order: customer first, then order number. A failure shows a
            // message and returns before the order is touched.
            if (customer == null)
            {
                ShowMsg(MsgType.Exclamation, "请选择客户。");
                return;
            }
            if (string.IsNullOrEmpty(textEdit1.Text))
            {
                ShowMsg(MsgType.Exclamation, "请输入订单编号。");
                return;
            }
            // Subscribers may veto after the built-in checks and before anything is copied. With
            // several subscribers, only the last one's return value counts.
            if (BeforeSave != null && !BeforeSave(this, EventArgs.Empty))
            {
                return;
            }
            // Totals are recomputed so that the amounts copied below match the current lines.
            ShowTotal();
            order.CustomerID = customer.ID;
            order.Customer = customer;
            order.SalesmanID = salesman == null ? (Guid?)null : salesman.ID;
            order.Salesman = salesman;
            order.OrderNo = textEdit1.Text;
            // An order also carries the business number and date, copied from the order number and
            // date.
            order.BizNo = order.OrderNo;
            order.OrderDate = dateEdit1.DateTime;
            order.BizDate = order.OrderDate;
            order.PaymentType = textEdit2.Text;
            order.Status = OrderDataHelper.ToCode(lookUpEdit1.EditValue);
            // A null lookup value becomes status 0 before the cast to the enum.
            order.MoneyStatus = (MoneyStatus)(OrderDataHelper.ToCode(lookUpEdit2.EditValue) ?? 0);
            order.InvoiceStatus = (InvoiceStatus)(OrderDataHelper.ToCode(lookUpEdit3.EditValue) ?? 0);
            order.Amount = OrderDataHelper.ToDecimal(txtTotalAmount.EditValue);
            order.ReceivedMoney = OrderDataHelper.ToDecimal(txtAdvance.EditValue);
            order.NotReceivedMoney = OrderDataHelper.ToDecimal(txtBillAmountPaid.EditValue);
            order.InvoiceAmount = OrderDataHelper.ToDecimal(txtBillAmount.EditValue);
            // Total quantity is summed from the current lines; for example, quantities 3 and 2
            // give 5.
            order.TotalQuantity = details.Sum(d => d.Quantity);
            order.Memo = memoEdit1.Text;
            OrderDataHelper.ReadCustomFields(order, CustomFieldEdits);
            // Iterates a ToList snapshot, so lines absent from details can be removed from
            // order.OrderDetails without altering the collection being enumerated.
            foreach (OrderDetail detail in order.OrderDetails.Cast<OrderDetail>().ToList())
            {
                if (!details.Contains(detail))
                {
                    order.OrderDetails.Remove(detail);
                }
            }
            try
            {
                // A pending path means a newly chosen file, so its bytes are read and uploaded. A
                // failed call, or a result other than Success, shows a message and returns with
                // the form open and the order fields already copied.
                if (attachmentNo.Length > 0)
                {
                    ISingleResult<Rennoria.Interfaces.Tuple<UploadResult, string>> uploaded = attachmentService.UploadFile(attachmentNo, System.IO.File.ReadAllBytes(attachmentNo));
                    if (!uploaded.Success || uploaded.Result.Item1 != UploadResult.Success)
                    {
                        ShowMsg(MsgType.Exclamation, "合同附件上传失败：" + (uploaded.Success ? uploaded.Result.Item1.ToString() : uploaded.LastException.Message));
                        return;
                    }
                    // The returned string is parsed as the new attachment's Guid; a string that is
                    // not a Guid throws FormatException, which lands in the catch. The path is
                    // then emptied so that a retried save does not upload the file again.
                    attachment = new Attachment { ID = new Guid(uploaded.Result.Item2), Name = System.IO.Path.GetFileName(attachmentNo) };
                    attachmentNo = "";
                }
                // With no attachment, AgreementID becomes null, which unlinks any previous
                // attachment.
                order.AgreementID = attachment == null ? (Guid?)null : attachment.ID;
                order.Agreement = attachment;
                // Add is used for a new order and Save for an existing one. A failure shows its
                // exception and keeps the form open.
                IVoidResult result = IsAdding ? (IVoidResult)orderService.Add(order) : orderService.Save(order);
                if (!result.Success)
                {
                    ShowException(result.LastException);
                    return;
                }
                // Properties are written only after the order itself has saved.
                SaveOrderProperties();
            }
            catch (Exception ex)
            {
                // Errors from reading the file, uploading, saving or adding properties all end
                // here, with the form left open.
                ShowException(ex);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 产品明细的属性（OrderProductProperty）：由明细的产品属性得来，随明细保存。
        /// </summary>
        private void SaveOrderProperties()
        {
            // Only lines whose OrderProperties is still null get properties; lines loaded in
            // OnLoad already have a list, so they are skipped. Each BusinessProperty on a line
            // becomes an OrderProductProperty with the line's ID, added through the service and to
            // the line's list. A line with null Properties just gets an empty list.
            IOrderProductPropertyService<IOrderProductProperty> propertyService = ServiceFactory.Default.GetOrderProductPropertyService();
            foreach (OrderDetail detail in details)
            {
                if (detail.OrderProperties == null)
                {
                    detail.OrderProperties = new OrderProductPropertyArrayList();
                    foreach (BusinessProperty p in detail.Properties ?? new BusinessPropertyArrayList())
                    {
                        OrderProductProperty property = new OrderProductProperty { OrderDetailID = detail.ID, PropertyID = p.PropertyID, Value = p.Value };
                        propertyService.Add(property);
                        detail.OrderProperties.Add(property);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// For example, contract.pdf becomes *contract.pdf.
        /// </summary>
        private static string PrefixAsterisk(string e)
        {
            return "*" + e;
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraTab.XtraTabControl tcEdit;
        private DevExpress.XtraTab.XtraTabPage tpMaster;
        private DevExpress.XtraTab.XtraTabPage tpDetail;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.ButtonEdit btnEditCustName;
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
        private DevExpress.XtraEditors.ButtonEdit btnEditEmpName;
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
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private System.Windows.Forms.BindingSource bsDetail;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem miN3;
        private DevExpress.XtraBars.BarButtonItem miN4;
        private DevExpress.XtraBars.BarButtonItem miN5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit4;
        private DevExpress.XtraEditors.TextEdit txtBillAmountPaid;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtBillAmount;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtTotalAmount;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAdvance;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ButtonEdit btnEditAttachmentNo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
    }
}
