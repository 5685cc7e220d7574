/*
 * Lets the user filter businesses by editor-entered criteria and keeps those that pass Matches.
 * OnLoad first binds the lookup editors to their dictionary lists. The OK handler then builds
 * queryParameter from every non-empty editor and loads all businesses. When a product criterion is
 * present it also loads each business's details and an ID-to-name map of product categories. The
 * caller reads Results and QueryParameter after the dialog returns OK. The static Matches applies
 * its tests in a fixed order: text, date range, number range, exact fields, and finally the
 * details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
        /// <summary>
        /// Filled only by the OK handler; the caller reads it through Results after the dialog
        /// returns OK.
        /// </summary>
        private List<Business> results;
        /// <summary>
        /// 查询结果
        /// </summary>
        internal List<Business> Results
        {
            get { return results; }
            set { results = value; }
        }
        /// <summary>
        /// Keys are editor names without their three-character prefix; it is rebuilt from scratch
        /// on every OK click, so criteria from an earlier click never carry over.
        /// </summary>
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
        /// <summary>
        /// The lookup editors are bound here, after the base load has run, not in the constructor;
        /// each takes the dictionary list named by its string key.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OrderDataHelper.BindDictionary(edtSource, "BusinessSource");
            OrderDataHelper.BindDictionary(edtStatus, "BusinessStatus");
            OrderDataHelper.BindDictionary(edtProcess, "BusinessProcess");
            OrderDataHelper.BindDictionary(edtImportant, "BusinessImportant");
            OrderDataHelper.BindDictionary(edtResult, "BusinessResult");
        }

        /// <summary>
        /// 确定：收集填写的条件，查询满足全部条件的业务。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            queryParameter = new Dictionary<string, object>();
            // Each listed editor feeds one criterion; an editor left out of this array is never
            // read, even if Matches tests its key.
            foreach (Control edit in new Control[] { edtSource, edtCustomer, edtSalesman, edtBizDateFrom, edtBizDateTo, edtBizNoFrom, edtBizNoTo, edtStatus, edtProcess, edtImportant, edtResult, edtProductNoFrom, edtProductNoTo, edtProductName, edtCategoryName })
            {
                object value = ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
                // Null or empty-text values are skipped, so an untouched editor adds no key and
                // its test in Matches stays off.
                if (value != null && Convert.ToString(value) != "")
                {
                    // Key example: edtBizDateFrom gives BizDateFrom. Renaming a control changes
                    // its key and breaks the string match in Matches.
                    queryParameter[edit.Name.Substring(3)] = value;
                }
            }
            // Only product criteria need detail rows, so when none is filled both the per-business
            // detail load and the category list are skipped.
            bool byProduct = new[] { "ProductNoFrom", "ProductNoTo", "ProductName", "CategoryName" }.Any(queryParameter.ContainsKey);
            IProductCategoryService<IProductCategory> categoryService = ServiceFactory.Default.GetProductCategoryService();
            // The category ID-to-name map lets Matches compare a product's category by name;
            // ToDictionary throws if two categories share an ID.
            Dictionary<Guid, string> categories = byProduct ? categoryService.List().Results.Cast<ProductCategory>().ToDictionary(c => c.ID, c => c.Name) : null;
            // All businesses are listed and filtered here in memory; with product criteria, each
            // business costs one more LoadArray call for its details, made as Where reaches it.
            results = businessService.List().Results.Cast<Business>().Where(b => Matches(b, queryParameter,
                byProduct ? businessService.LoadArray<IBusinessDetail>(b.ID, "Details").Results.Cast<BusinessDetail>() : null, categories)).ToList();
            // OK is set before Close so a ShowDialog caller gets OK and can read Results and
            // QueryParameter.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves Results and QueryParameter as they were.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 业务是否满足全部条件；客户、业务员、产品名称和分类按包含比较，编号和日期按范围。
        /// </summary>
        internal static bool Matches(Business b, Dictionary<string, object> query, IEnumerable<BusinessDetail> details, Dictionary<Guid, string> categories)
        {
            // An absent key gives null, and a null criterion turns off each test below.
            Func<string, string> text = key => query.ContainsKey(key) ? Convert.ToString(query[key]) : null;
            // Case-insensitive substring test in which a null value counts as empty; for example,
            // part ac matches Acme.
            Func<string, string, bool> contains = (value, part) => part == null || (value ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
            // Inclusive ordinal range, open at either end whose bound is null. Ordinal order goes
            // by character, so BizNo B10 sorts before B9 and falls inside a B1 to B9 range.
            Func<string, string, string, bool> between = (value, from, to) => (from == null || string.CompareOrdinal(value ?? "", from) >= 0) && (to == null || string.CompareOrdinal(value ?? "", to) <= 0);
            if (!contains(b.Customer == null ? null : b.Customer.Name, text("Customer")) || !contains(b.Salesman == null ? null : b.Salesman.Name, text("Salesman")))
            {
                return false;
            }
            // The From bound starts at midnight of its date. The To bound is exclusive at midnight
            // of the next day, so a To of the 5th admits any time on the 5th. Because && binds
            // tighter than ||, each side is checked only when its key exists.
            if (query.ContainsKey("BizDateFrom") && b.BizDate < Convert.ToDateTime(query["BizDateFrom"]).Date || query.ContainsKey("BizDateTo") && b.BizDate >= Convert.ToDateTime(query["BizDateTo"]).Date.AddDays(1))
            {
                return false;
            }
            if (!between(b.BizNo, text("BizNoFrom"), text("BizNoTo")))
            {
                return false;
            }
            // Source, Process and Important must equal the chosen value exactly with
            // case-sensitive string !=; Status and Result are compared by their text form through
            // Convert.ToString.
            if (text("Source") != null && b.Source != text("Source") || text("Process") != null && b.Process != text("Process") || text("Important") != null && b.Important != text("Important")
                || text("Status") != null && Convert.ToString(b.Status) != text("Status") || text("Result") != null && Convert.ToString(b.Result) != text("Result"))
            {
                return false;
            }
            // Null details means no product criteria, so the business passes. Otherwise one single
            // detail must pass every product test at once, and a detail without a Product never
            // does. A product whose category is missing from the map has a null name and fails any
            // CategoryName test. A business with no details fails.
            return details == null || details.Any(d => d.Product != null && between(d.Product.No, text("ProductNoFrom"), text("ProductNoTo")) && contains(d.Product.Name, text("ProductName"))
                && contains(d.Product.CategoryID.HasValue && categories.ContainsKey(d.Product.CategoryID.Value) ? categories[d.Product.CategoryID.Value] : null, text("CategoryName")));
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
