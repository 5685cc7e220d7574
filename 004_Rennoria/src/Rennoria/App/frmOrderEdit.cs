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
        /// <summary>
        /// Both numbers start as empty strings rather than null, so string operations on them need
        /// no null check before a value is chosen.
        /// </summary>
        private string orderNo = "";
        private string attachmentNo = "";
        private IAttachmentService<IAttachment> attachmentService = ServiceFactory.Default.GetAttachmentService();
        private Attachment attachment;

        /// <summary>
        /// Static fields: one query form of each kind is shared by all open order editors in the
        /// process.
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
            // Explicit interface implementation: IsAdding is reachable only through an IEditor
            // reference, not directly on frmOrderEdit. It is true only while CurrentMasterState is
            // Add, which is also the initial value.
            get { return this.CurrentMasterState == SysLib.MasterState.Add; }
        }

        /// <summary>
        /// 获取或设置当前数据对象。
        /// </summary>
        IEntity IEditor.CurrentObject
        {
            get
            {
                // Returns the stored reference unchanged, or null when no order has been assigned.
                return GetOrder();
            }
            set
            {
                // The cast throws InvalidCastException for any IEntity that is not an Order; null
                // passes and clears the current order.
                SetOrder((Order)value);
            }
        }

        private Order order;

        internal Order GetOrder()
        {
            return order;
        }

        internal void SetOrder(Order e)
        {
            order = e;
        }


        private Func<IEntity> createObject;

        /// <summary>
        /// 实体对象创建者。
        /// </summary>
        Func<IEntity> IEditor.CreateObject
        {
            // Explicit interface member; the stored factory is only kept and handed back here,
            // never invoked by this class.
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
            // All four amount fields put their error icon at the middle right so validation
            // markers line up beside the numbers.
            txtAdvance.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            txtTotalAmount.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            txtBillAmount.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            txtBillAmountPaid.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            btnEditCustName.ToolTip = "单击右边按钮或双击文本框选择客户。";
            btnEditEmpName.ToolTip = "(1)单击右边按钮或双击文本框选择业务员。\r\n(2)按Del、Delete或Backspace键清空相关内容。";
            // The attachment tooltip describes two buttons: the asterisk button selects an
            // attachment and the arrow button opens it, and the delete keys clear the field.
            btnEditAttachmentNo.ToolTip = "(1)单击右边星点按钮或双击文本框选择合同附件。\r\n(2)单击右边向右按钮打开合同附件。\r\n(3)按Del、Delete或Backspace键清空相关内容。";
        }

        private void miN1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void miN2_ItemClick(object sender, ItemClickEventArgs e)
        {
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
        /// This handler has an empty body, so clicking Cancel here does nothing on its own.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void tcEdit_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Commits a value still being typed in a detail grid cell when the user changes tab,
            // so it is not lost from the detail rows.
            gvEdit.PostEditor();
        }

        private void frmOrderEdit_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Prepends one asterisk to the given text, for example "A12" becomes "*A12"; a null
        /// argument yields "*" because string concatenation treats null as empty.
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
