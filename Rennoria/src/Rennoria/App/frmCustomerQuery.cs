/*
 * Lets the user search the customer list and pick one customer, returned through Result when the
 * dialog closes with OK. On load, the field lookup is filled with pairs of Customer property name
 * and caption, and the refresh handler is run. That handler fetches every customer from the
 * service once and caches them in customers. Queries then filter that cached list in memory,
 * reading the chosen property by reflection and testing it with Matches, which the product query
 * dialog also uses. Selecting takes the grid's focused row, and a double-click goes through the
 * same select handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Columns;
using System.Data;
using System.Linq;

namespace Rennoria.App
{
    /// <summary>
    /// 客户资料查询
    /// </summary>
    public partial class frmCustomerQuery : FBaseMEditor
    {
        /// <summary>
        /// Static, so one pending async query is shared across all open query dialogs.
        /// </summary>
        static IAsyncResult asyncResult;
        DataTable dtCustomerLevel = null;
        DataTable dtProvince = null;

        private System.ComponentModel.IContainer components;
        private SplitContainerControl spcMain;
        protected PanelControl panelControl1;
        private SimpleButton btnSelected;
        private SimpleButton btnClose;
        protected PanelControl pnlQueryCondition;
        private SimpleButton btnQuery;
        private ComboBoxEdit edtOperator;
        private TextEdit edtFieldTextValue;
        private LabelControl lblQueryCondition;
        private LookUpEdit edtFieldName;
        private GridControl grcCustomerList;
        private GridView grvCustomerList;
        private GridColumn colCustomerName;
        private GridColumn colIndustry;
        private GridColumn colType;
        private GridColumn colStatus;
        private GridColumn colLevel;
        private GridColumn colSource;
        private GridColumn colContactPhone;
        private LookUpEdit edtFieldLookUpValue;
        private GridControl grcCustomerStatus;
        private GridView grvCustomerStatus;
        private GridColumn colStatusCode;
        private GridColumn colStatusName;
        private GridColumn colProvince;
        private RepositoryItemLookUpEdit ileLevel;
        private RepositoryItemLookUpEdit ileStatus;
        private RepositoryItemLookUpEdit ileProvince;
        private RepositoryItemLookUpEdit ileCity;
        private SimpleButton btnRefresh;
        /// <summary>
        /// Both flags start true: the query panel is shown and mouse clicks are acted on.
        /// </summary>
        private bool isQueryShow = true;
        private bool isExecuteMouseClick = true;

        private Customer result;
        private System.Collections.Generic.List<Customer> customers;

        private Rennoria.Interfaces.ICustomerService<Rennoria.Interfaces.ICustomer> customerService = ServiceFactory.Default.GetCustomerService();

        public frmCustomerQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chosen customer, read by the caller after the dialog closes with OK.
        /// </summary>
        public Customer Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        /// <summary>
        /// Cancel tells the caller that no customer was chosen.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A double-click goes through the select button, so it follows the same path as pressing
        /// it.
        /// </summary>
        private void grvCustomerList_DoubleClick(object sender, EventArgs e)
        {
            btnSelected.PerformClick();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The lookup's ValueMember is the Field column, so its EditValue is a Customer
            // property name that btnQuery_Click resolves with reflection; Caption is only the text
            // the user sees.
            DataTable fields = new DataTable();
            fields.Columns.Add("Field");
            fields.Columns.Add("Caption");
            fields.Rows.Add("Name", "客户名称");
            fields.Rows.Add("Industry", "行业");
            fields.Rows.Add("Type", "类型");
            fields.Rows.Add("Source", "来源");
            fields.Rows.Add("BusinessScope", "经营范围");
            edtFieldName.Properties.DisplayMember = "Caption";
            edtFieldName.Properties.ValueMember = "Field";
            edtFieldName.Properties.DataSource = fields;
            edtFieldName.EditValue = "Name";
            // Index 0 of the operator box means "contains" and index 1 means "equals", which is
            // how btnQuery_Click reads it.
            edtOperator.SelectedIndex = 0;
            // Running the refresh handler here fills the grid and creates the customers cache
            // before any query can run against it.
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// 刷新：重新读取全部客户。
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The full list is kept in customers, and queries filter only this cache without
            // calling the service again, so new or changed records appear only after another
            // refresh.
            customers = customerService.List().Results.Cast<Customer>().ToList();
            grcCustomerList.DataSource = customers;
        }

        /// <summary>
        /// 查询：所选字段包含（或等于）输入的值的客户。
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string field = Convert.ToString(edtFieldName.EditValue);
            string value = edtFieldTextValue.Text;
            bool equal = edtOperator.SelectedIndex == 1;
            // Each property value is turned into text, and a null value becomes "" inside Matches;
            // ToList builds a new list for the grid, so the customers cache still holds every row.
            grcCustomerList.DataSource = customers.Where(c => Matches(Convert.ToString(typeof(Customer).GetProperty(field).GetValue(c, null)), value, equal)).ToList();
        }

        /// <summary>
        /// Matching is shared with the product query dialog; a null text counts as empty, "equals"
        /// is an exact case-sensitive comparison, and "contains" ignores case, so "Alpha Trading"
        /// contains "trading" but does not equal it; with "contains", an empty or null value
        /// matches every row.
        /// </summary>
        internal static bool Matches(string text, string value, bool equal)
        {
            text = text ?? "";
            return equal ? text == value : text.IndexOf(value ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private void btnSelected_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when the grid has no rows, and then the dialog stays open
            // with Result still null.
            result = grvCustomerList.GetFocusedRow() as Customer;
            if (result != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
