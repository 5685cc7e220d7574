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
using Rennoria.Lib;
using Rennoria.Interfaces;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Rennoria.App
{
    /// <summary>
    /// 产品资料查询
    /// </summary>
    public partial class frmProductQuery : FBaseMEditor
    {
        private System.ComponentModel.IContainer components;
        private SplitContainerControl spcMain;
        protected PanelControl panelControl1;
        protected PanelControl pnlQueryCondition;
        private SimpleButton btnQuery;
        private ComboBoxEdit edtOperator;
        private TextEdit edtFieldValue;
        private LabelControl lblQueryCondition;
        private LookUpEdit edtFieldName;
        private Rennoria.Components.RennoriaGridControl grcProductList;
        private GridView grvProductList;
        private RepositoryItemCheckEdit iceChecked;
        private GridColumn colProductNo;
        private TreeList trlProductCategory;
        private TreeListColumn colProductCategoryName;
        private GridColumn colProductName;
        private GridColumn colProductModel;
        private GridColumn colProductDescription;
        private GridColumn colProductUnit;
        private TreeListColumn colProductCategoryID;
        private GridColumn colRetailPrice;
        private GridColumn colTradePrice;
        private GridColumn colCostPrice;
        private RepositoryItemTextEdit iteRetailPrice;
        private RepositoryItemTextEdit iteTradePrice;
        private RepositoryItemTextEdit iteCostPrice;
        private SimpleButton btnSelected;
        private SimpleButton btnClose;
        private GridColumn colChecked;
        private SimpleButton btnUnSelect;
        private SimpleButton btnSelect;
        private BindingSource bdsProductCategory;
        private SimpleButton btnRefresh;

        /// <summary>
        /// 是否多选
        /// </summary>
        private bool isMultiSelected = true;

        private bool isQueryShow = true;
        private bool isExecuteMouseClick = true;

        private Rennoria.Interfaces.IProductCategoryService<Rennoria.Interfaces.IProductCategory> productCategoryService = ServiceFactory.Default.GetProductCategoryService();

        private Rennoria.Interfaces.IProductService<Rennoria.Interfaces.IProduct> productService = ServiceFactory.Default.GetProductService();

        public frmProductQuery()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// The chosen products, which can be several when multi-select is on.
        /// </summary>
        public Product[] Results
        {
            get { return results; }
            set { results = value; }
        }

        /// <summary>
        /// Set before the dialog is shown so the grid and buttons match the selection mode.
        /// </summary>
        public bool IsMultiSelected
        {
            get { return isMultiSelected; }
            set
            {
                isMultiSelected = value;
            }
        }
    }
}
