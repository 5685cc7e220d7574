/*
 * Edits one product in a tab. LoadData fills the fields, a grid of every defined property with
 * this product's values, and the product's first stored picture. saveButton_Click adds or updates
 * the product and, only if that succeeds, syncs its property rows and picture and reloads.
 * m_Product (null for a new product), m_ProductProperties (the stored values as last loaded) and
 * m_Changed (picture edited since load) carry state from loading to saving. DeleteProduct is a
 * static helper that removes a product's property values and pictures before the product itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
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
    private ProductCategoryBrowser m_CategoryBrowser;
    private bool m_IsEditing;
    private List<string> m_TagNames;
    private IEnumerable<IProperty> m_Properties;
    private bool m_Changed;
    private Thread m_LoadThread;
    private Picture m_Picture;
    /// <summary>
    /// The product being edited; null while a new one is entered.
    /// </summary>
    private Product m_Product;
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
    /// Set by SetCategory and read when saving; null means no category.
    /// </summary>
    private Nullable<Guid> m_SelectedCategoryId = null;
    IProductCategoryService<IProductCategory> m_ProductCategoryService = ServiceFactory.Default.GetProductCategoryService();
    IPropertyService<IProperty> m_PropertyService = ServiceFactory.Default.GetPropertyService();
    IProductService<IProduct> m_ProductService = ServiceFactory.Default.GetProductService();
    IProductPropertyService<IProductProperty> m_ProductPropertyService = ServiceFactory.Default.GetProductPropertyService();
    IPictureService<IPicture> m_PictureService = ServiceFactory.Default.GetPictureService();

    #region "构造"
    internal ProductEditForm()
    {
        InitializeComponent();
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

    void buttonEditCategory_DoubleClick(object sender, EventArgs e)
    {
        // Double-clicking the text runs the same category picker as the button.
        barButtonItem1.PerformClick();
    }

    void textEdit_EditValueChanged(object sender, EventArgs e)
    {
    }

    void textEdit_KeyDown(object sender, KeyEventArgs e)
    {
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        LoadData();
    }

    /// <summary>
    /// Shows the product the tab was opened for (its "ProductID" parameter), or an empty one, with a
    /// row for each defined property and the product's picture.
    /// </summary>
    private void LoadData()
    {
        // The tab's ProductID parameter is used only when no product was handed in through
        // SetProduct; a missing or non-Guid value leaves the form empty.
        if (m_Product == null && Params != null && Params["ProductID"] is Guid)
        {
            m_Product = (Product)m_ProductService.GetEntity((Guid)Params["ProductID"]).Result;
        }
        // Decides whether stored property values and the picture are looked up; a new product has
        // none.
        m_IsEditing = m_Product != null;
        // A blank Product fills the fields for a new entry without being assigned to m_Product.
        Product product = m_Product ?? new Product();
        textEdit1.Text = product.No;
        textEdit2.Text = product.Name;
        textEdit3.Text = product.Model;
        comboBoxEdit1.Text = product.Unit;
        // Up to two decimals, with trailing zeros dropped: 12.50 shows 12.5 and 3.00 shows 3.
        textEdit4.Text = product.Price == null ? "" : product.Price.Value.ToString("0.##");
        memoEdit1.Text = product.Description;
        SetCategory(product.CategoryID);

        m_Properties = m_PropertyService.List().Results;
        m_ProductProperties = m_IsEditing ? m_ProductPropertyService.Search(ProductProperty._.ProductID == product.ID).Results.Cast<ProductProperty>().ToList() : new List<ProductProperty>();
        DataTable values = new DataTable();
        values.Columns.Add("PropertyID", typeof(Guid));
        values.Columns.Add("Name", typeof(string));
        values.Columns.Add("Value", typeof(string));
        // One row per defined property, ordered by name, so properties the product has no value
        // for still get an empty row to fill.
        foreach (Property property in m_Properties.Cast<Property>().OrderBy(p => p.Name))
        {
            ProductProperty value = m_ProductProperties.FirstOrDefault(v => v.PropertyID == property.ID);
            // A missing value is stored in the DataTable as DBNull, which the as cast in
            // SaveProperties reads back as null.
            values.Rows.Add(property.ID, property.Name, value == null ? null : value.Value);
        }
        bindingSource1.DataSource = values;

        // Only the first picture found for the product is shown, and only that one is replaced
        // later.
        m_Picture = m_IsEditing ? m_PictureService.Search(Picture._.ProductID == product.ID).Results.Cast<Picture>().FirstOrDefault() : null;
        // The picture's bytes are downloaded and given to the picture editor, which raises
        // EditValueChanged.
        pictureEdit1.EditValue = m_Picture == null ? null : m_PictureService.DownloadFile(m_Picture.ID).Results.ToArray();
        // Must come after the picture is set: that assignment marks the picture changed, and
        // clearing the flag here keeps an unedited picture from being deleted and re-added on
        // save.
        m_Changed = false;
        Text = m_IsEditing ? "产品 - " + product.Name : "产品";
    }

    private void SetCategory(Nullable<Guid> categoryId)
    {
        m_SelectedCategoryId = categoryId;
        // Looks the category up by ID to show its name.
        buttonEditCategory.Text = categoryId == null ? "" : m_ProductCategoryService.GetEntity(categoryId.Value).Result.Name;
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        // Commits a grid cell still being edited into the DataTable, so the value typed last is
        // saved too.
        gridView1.PostEditor();
        bool adding = m_Product == null;
        Product product = m_Product ?? new Product { ID = Guid.NewGuid() };
        decimal price;
        product.No = textEdit1.Text;
        product.Name = textEdit2.Text;
        product.Model = textEdit3.Text;
        product.Unit = comboBoxEdit1.Text;
        // Text that does not parse as a decimal in the current culture, including empty text,
        // clears the price.
        product.Price = decimal.TryParse(textEdit4.Text, out price) ? price : (decimal?)null;
        product.Description = memoEdit1.Text;
        product.CategoryID = m_SelectedCategoryId;
        // Properties and picture are written only when the product itself was stored; on failure
        // Done has already shown the error.
        if (Done(adding ? m_ProductService.Add(product) : m_ProductService.Save(product)))
        {
            // From here the form holds the stored product, so a later save updates it instead of
            // adding it again.
            m_Product = product;
            SaveProperties(product.ID);
            SavePicture(product.ID);
            // Reloading refreshes m_ProductProperties and resets m_Changed, so the next save
            // compares against what was just stored.
            LoadData();
        }
    }

    private bool Done(IVoidResult result)
    {
        if (!result.Success)
        {
            ShowException(result.LastException);
        }
        // Shows the error on failure and reports whether the call succeeded.
        return result.Success;
    }

    /// <summary>
    /// A property with a value keeps one ProductProperty row for this product; an emptied value
    /// drops it.
    /// </summary>
    private void SaveProperties(Guid productId)
    {
        foreach (DataRow row in ((DataTable)bindingSource1.DataSource).Rows)
        {
            Guid propertyId = (Guid)row["PropertyID"];
            string value = row["Value"] as string;
            // The stored value and the grid value decide the action. No stored row plus text adds
            // a row; a stored row plus an empty cell deletes it; a stored row plus different text
            // updates it; anything else writes nothing. Example: stored "Red" with grid "Blue"
            // saves "Blue", and an emptied cell deletes the row. Each failure is shown and the
            // loop goes on.
            ProductProperty saved = m_ProductProperties.FirstOrDefault(v => v.PropertyID == propertyId);
            if (saved == null && !string.IsNullOrEmpty(value))
            {
                Done(m_ProductPropertyService.Add(new ProductProperty { ID = Guid.NewGuid(), ProductID = productId, PropertyID = propertyId, Value = value }));
            }
            else if (saved != null && string.IsNullOrEmpty(value))
            {
                Done(m_ProductPropertyService.Delete(saved.ID));
            }
            else if (saved != null && saved.Value != value)
            {
                saved.Value = value;
                Done(m_ProductPropertyService.Save(saved));
            }
        }
    }

    /// <summary>
    /// A changed picture replaces the product's stored one; the file goes to the attachment store.
    /// </summary>
    private void SavePicture(Guid productId)
    {
        // With no picture in the editor the value is not a byte array, so bytes is null and only
        // the deletion below happens.
        byte[] bytes = pictureEdit1.EditValue as byte[];
        if (!m_Changed)
        {
            return;
        }
        // Any change first removes the stored picture, so a cleared picture just deletes it.
        if (m_Picture != null)
        {
            Done(m_PictureService.Delete(m_Picture.ID));
        }
        if (bytes != null)
        {
            // The name, title and extension come from the file last chosen in the open dialog.
            string file = openFileDialog1.FileName;
            Picture picture = new Picture { ID = Guid.NewGuid(), Name = Path.GetFileName(file), Title = Path.GetFileNameWithoutExtension(file), Extension = Path.GetExtension(file), DateCreated = DateTime.Now, ProductID = productId };
            Done(ServiceFactory.Default.GetAttachmentService().Add(picture, bytes, delegate { }));
        }
    }

    /// <summary>
    /// Deletes a product with its property values and picture.
    /// </summary>
    internal static IVoidResult DeleteProduct(Guid id)
    {
        IProductPropertyService<IProductProperty> values = ServiceFactory.Default.GetProductPropertyService();
        IPictureService<IPicture> pictures = ServiceFactory.Default.GetPictureService();
        // Property values and pictures are removed first; their delete results are not checked,
        // and only the result of the product delete is returned.
        foreach (ProductProperty value in values.Search(ProductProperty._.ProductID == id).Results.Cast<ProductProperty>())
        {
            values.Delete(value.ID);
        }
        foreach (Picture picture in pictures.Search(Picture._.ProductID == id).Results.Cast<Picture>())
        {
            pictures.Delete(picture.ID);
        }
        return ServiceFactory.Default.GetProductService().Delete(id);
    }

    /// <summary>
    /// Picks the product's category.
    /// </summary>
    private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
    {
        m_CategoryBrowser = new ProductCategoryBrowser(m_ProductCategoryService);
        using (m_CategoryBrowser)
        {
            // Cancel, or no selection, keeps the current category; the browser is disposed when
            // the picker closes.
            if (m_CategoryBrowser.ShowDialog(this) == DialogResult.OK && m_CategoryBrowser.SelectedCategory != null)
            {
                SetCategory(m_CategoryBrowser.SelectedCategory.ID);
            }
        }
    }

    /// <summary>
    /// Starts a new product in this tab.
    /// </summary>
    private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
    {
        m_Product = null;
        // Params is cleared too, or LoadData would reload the ProductID product it names.
        Params = null;
        LoadData();
    }

    private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
        {
            // The whole file is read into memory; setting it marks the picture changed.
            pictureEdit1.EditValue = File.ReadAllBytes(openFileDialog1.FileName);
        }
    }

    private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Clearing marks the picture changed, so saving deletes the stored picture.
        pictureEdit1.EditValue = null;
    }

    /// <summary>
    /// A picture chosen or cleared since the product was loaded is stored on saving.
    /// </summary>
    private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
    {
        m_Changed = true;
    }

    private void moreButton_Click(object sender, EventArgs e)
    {
        // Opens the menu just below the button's bottom-left corner, in screen coordinates.
        popupMenu1.ShowPopup(moreButton.PointToScreen(new System.Drawing.Point(0, moreButton.Height)));
    }

    private void pictureEdit1_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // A right-click shows the picture menu at the mouse position.
            popupMenu2.ShowPopup(Control.MousePosition);
        }
    }
}
