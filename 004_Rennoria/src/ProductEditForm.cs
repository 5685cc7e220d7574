using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Rennoria.App.BaseForm;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Common;

/// <summary>
/// 产品
/// </summary>
internal sealed partial class ProductEditForm : FBaseM0
{
    /// <summary>
    /// Holds the chosen category browser, editing state, tags and properties that the get and set
    /// pairs below expose to other classes.
    /// </summary>
    private ProductCategoryBrowser m_CategoryBrowser;
    private bool m_IsEditing;
    private List<string> m_TagNames;
    private IEnumerable<IProperty> m_Properties;
    private bool m_Changed;
    /// <summary>
    /// The background load thread and the first-load flag track the asynchronous load of product
    /// data.
    /// </summary>
    private Thread m_LoadThread;
    private Picture m_Picture;
    private List<ProductProperty> m_ProductProperties;
    private System.ComponentModel.IContainer components;
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private TextEdit textEdit1;
    private LabelControl labelControl1;
    private TextEdit textEdit2;
    private LabelControl labelControl2;
    private TextEdit textEdit3;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private MemoEdit memoEdit1;
    private TextEdit textEdit4;
    private LabelControl labelControl5;
    private TextEdit textEdit5;
    private LabelControl labelControl6;
    private TextEdit textEdit6;
    private LabelControl labelControl7;
    private ComboBoxEdit comboBoxEdit1;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private PictureEdit pictureEdit1;
    private XtraTabPage xtraTabPage2;
    private RennoriaGridControl gridControl1;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    private GridColumn gridColumn2;
    private XtraTabPage xtraTabPage3;
    private TextEdit textEdit7;
    private LabelControl labelControl10;
    private TextEdit textEdit8;
    private LabelControl labelControl11;
    private TextEdit textEdit9;
    private LabelControl labelControl12;
    private TextEdit textEdit10;
    private LabelControl labelControl13;
    private TextEdit textEdit11;
    private LabelControl labelControl14;
    private TextEdit textEdit12;
    private LabelControl labelControl15;
    private TextEdit textEdit13;
    private LabelControl labelControl16;
    private TextEdit textEdit14;
    private LabelControl labelControl17;
    private TextEdit textEdit15;
    private LabelControl labelControl18;
    private TextEdit textEdit16;
    private LabelControl labelControl19;
    protected SimpleButton saveButton;
    protected DropDownButton moreButton;
    private BindingSource bindingSource1;
    private TextEdit textEdit17;
    private PopupMenu popupMenu1;
    private BarManager barManager1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private ButtonEdit buttonEditCategory;
    private OpenFileDialog openFileDialog1;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private PopupMenu popupMenu2;
    private LabelControl labelControl20;
    private LabelControl labelControl21;
    private LabelControl labelControl22;
    private LabelControl labelControl23;
    private bool m_FirstLoad = true;
    /// <summary>
    /// Null means no category has been chosen yet.
    /// </summary>
    private Nullable<Guid> m_SelectedCategoryId = null;
    /// <summary>
    /// Every service comes from the default factory and is fetched once per form when the form is
    /// built.
    /// </summary>
    IProductCategoryService<IProductCategory> m_ProductCategoryService = ServiceFactory.Default.GetProductCategoryService();
    IPropertyService<IProperty> m_PropertyService = ServiceFactory.Default.GetPropertyService();
    IProductService<IProduct> m_ProductService = ServiceFactory.Default.GetProductService();
    IProductPropertyService<IProductProperty> m_ProductPropertyService = ServiceFactory.Default.GetProductPropertyService();
    IPictureService<IPicture> m_PictureService = ServiceFactory.Default.GetPictureService();

    #region "构造"
    internal ProductEditForm()
    {
        InitializeComponent();
        // The tooltip tells the user that the right-hand button or a double click on the text
        // opens the category picker.
        buttonEditCategory.ToolTip = "单击右边按钮或双击文本框选择产品分类。";
    }
    #endregion

    internal ProductCategoryBrowser GetSelectedCategory()
    {
        return m_CategoryBrowser;
    }

    internal void SetSelectedCategory(ProductCategoryBrowser browser)
    {
        m_CategoryBrowser = browser;
    }

    internal bool IsEditing()
    {
        return m_IsEditing;
    }

    internal void SetIsEditing(bool editing)
    {
        m_IsEditing = editing;
    }

    internal Nullable<Guid> GetSelectedCategoryId()
    {
        return m_SelectedCategoryId;
    }

    internal void SetSelectedCategoryId(Nullable<Guid> categoryId)
    {
        m_SelectedCategoryId = categoryId;
    }

    /// <summary>
    /// Returns the product being edited, or null if none has been set.
    /// </summary>
    internal Product GetProduct()
    {
        return m_Product;
    }

    internal void SetProduct(Product product)
    {
        m_Product = product;
    }

    public List<string> GetTagNames()
    {
        return m_TagNames;
    }

    public void SetTagNames(List<string> tagNames)
    {
        m_TagNames = tagNames;
    }

    public IEnumerable<IProperty> GetProperties()
    {
        return m_Properties;
    }

    public void SetProperties(IEnumerable<IProperty> properties)
    {
        m_Properties = properties;
    }

    /// <summary>
    /// A double click on the box runs barButtonItem1's action, so both the button and the double
    /// click open the same picker.
    /// </summary>
    void buttonEditCategory_DoubleClick(object sender, EventArgs e)
    {
        barButtonItem1.PerformClick();
    }

    /// <summary>
    /// Text changes and key presses are not handled by this form.
    /// </summary>
    void textEdit_EditValueChanged(object sender, EventArgs e)
    {
    }

    void textEdit_KeyDown(object sender, KeyEventArgs e)
    {
    }
}
