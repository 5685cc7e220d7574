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
    }
}
