using System.Collections.Generic;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using DevExpress.Utils;

namespace Rennoria.App
{
    /// <summary>
    /// 明细单高级查询
    /// </summary>
    internal partial class frmBusinessAdvancedQuery : FBaseMEditor
    {
		#region 属性
        /// <summary>
        /// Only declared here; nothing in this part assigns it.
        /// </summary>
        private frmProductCategoryQuery productCategoryQueryForm;
        private List<Business> results;
        /// <summary>
        /// 查询结果
        /// </summary>
        internal List<Business> Results
        {
            get { return results; }
            set { results = value; }
        }
        private Dictionary<string, object> queryParameter;
        /// <summary>
        /// 查询条件
        /// </summary>
        internal Dictionary<string, object> QueryParameter
        {
            get { return queryParameter; }
            set { queryParameter = value; }
        }
        #endregion
        #region 控件
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private System.Windows.Forms.BindingSource bdsProductProperty;
        private DevExpress.XtraEditors.LabelControl lblSource;
        private DevExpress.XtraEditors.LookUpEdit edtSource;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblSalesman;
        private DevExpress.XtraEditors.TextEdit edtCustomer;
        private DevExpress.XtraEditors.TextEdit edtSalesman;
        private DevExpress.XtraEditors.DateEdit edtBizDateTo;
        private DevExpress.XtraEditors.DateEdit edtBizDateFrom;
        private DevExpress.XtraEditors.LabelControl lblBizDateFrom;
        private DevExpress.XtraEditors.TextEdit edtBizNoTo;
        private DevExpress.XtraEditors.LabelControl lblBizNoFrom;
        private DevExpress.XtraEditors.TextEdit edtBizNoFrom;
        private DevExpress.XtraEditors.LabelControl lblBizDateTo;
        private DevExpress.XtraEditors.LabelControl lblBizNoTo;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LookUpEdit edtStatus;
        private DevExpress.XtraEditors.LabelControl lblProcess;
        private DevExpress.XtraEditors.LookUpEdit edtProcess;
        private DevExpress.XtraEditors.LabelControl lblImportant;
        private DevExpress.XtraEditors.LookUpEdit edtImportant;
        private DevExpress.XtraEditors.LabelControl lblProductNoTo;
        private DevExpress.XtraEditors.TextEdit edtProductNoTo;
        private DevExpress.XtraEditors.LabelControl lblProductNoFrom;
        private DevExpress.XtraEditors.TextEdit edtProductNoFrom;
        private DevExpress.XtraEditors.LabelControl lblProductName;
        private DevExpress.XtraEditors.TextEdit edtProductName;
        private System.Windows.Forms.GroupBox grbLine;
        private DevExpress.XtraEditors.ButtonEdit edtCategoryName;
        private DevExpress.XtraEditors.LabelControl lblCategoryID;
        private DevExpress.XtraEditors.TextEdit edtCategoryID;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.LookUpEdit edtResult;
        #endregion

        /// <summary>
        /// 明细单高级查询
        /// </summary>
		internal frmBusinessAdvancedQuery()
		{
			InitializeComponent();

            // The tooltip is set after InitializeComponent so designer settings can't overwrite
            // it. Its text tells the user how to pick a product category and how to clear it.
            edtCategoryName.ToolTip = "(1)单击右边按钮或双击文本框选择产品分类。\r\n(2)按Del、Delete或Backspace键清空相关内容。";
		}
        #region 服务客户端
        /// <summary>
        /// Service client is created when the form is constructed, so each query window has its own
        /// instance.
        /// </summary>
        private IBusinessService<IBusiness> businessService = ServiceFactory.Default.GetBusinessService();
        #endregion
    }
}
