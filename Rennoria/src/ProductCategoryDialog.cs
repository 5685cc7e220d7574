/*
 * Adds or renames one product category. The caller sets the category to edit with
 * SetOriginalCategory and its parent with SetSelectedCategory before showing the dialog; OnLoad
 * then fills the name box and the parent label. OK saves through the product category service and
 * closes with DialogResult.OK on success, and Append saves and clears the edited category so the
 * next save adds a sibling under the same parent. A failed save shows the service's exception and
 * leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

internal sealed partial class ProductCategoryDialog : FBaseM0
{

    private static PropertyListForm productFilter;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox gboCategoryDefine;
    private DevExpress.XtraEditors.MemoEdit txtDescription;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.TextEdit txtCategoryName;
    private DevExpress.XtraEditors.LabelControl lbCategoryName;
    private DevExpress.XtraEditors.LabelControl lbCategoryDescription;
    protected DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.SimpleButton btnAppend;
    private DevExpress.XtraEditors.LabelControl lbCategoryCode;

    /// <summary>
    /// The category being edited (null for a new one) and the parent a new one goes under (null
    /// for a top-level category).
    /// </summary>
    private ProductCategory _category;
    private ProductCategory _parentCategory;

    /// <summary>
    /// Obtained from the default factory when the dialog is constructed; SaveCategory calls its Add
    /// or Save.
    /// </summary>
    internal IProductCategoryService<IProductCategory> ProductCategoryService = ServiceFactory.Default.GetProductCategoryService();

    internal ProductCategoryDialog()
    {
        InitializeComponent();
    }

    internal ProductCategory GetSelectedCategory()
    {
        return _parentCategory;
    }

    internal void SetSelectedCategory(ProductCategory value)
    {
        _parentCategory = value;
    }

    internal ProductCategory GetOriginalCategory()
    {
        return _category;
    }

    internal void SetOriginalCategory(ProductCategory value)
    {
        _category = value;
    }

    private void OnFormClosed(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.None;
        this.Close();
    }

    /// <summary>
    /// Shows the edited category's name (empty for a new one) and its parent.
    /// </summary>
    private void LoadData()
    { 
        txtCategoryName.Text = _category == null ? "" : _category.Name;
        // The label shows a fixed prefix and the parent's name, or a fixed placeholder when
        // _parentCategory is null.
        lbCategoryCode.Text = "上级分类：" + (_parentCategory == null ? "（无）" : _parentCategory.Name);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // LoadData runs on load, so both setters must be called before the form is shown for their
        // values to appear.
        LoadData();
    }

    private bool SaveCategory()
    {
        // A new category gets a fresh Guid, the parent's ID as ParentID (null at top level) and
        // SortOrder 50; an existing one keeps its ID, parent and order, and only its name changes.
        ProductCategory category = _category ?? new ProductCategory { ID = Guid.NewGuid(), ParentID = _parentCategory == null ? (Guid?)null : _parentCategory.ID, SortOrder = 50 };
        category.Name = txtCategoryName.Text;
        // The choice between Add and Save follows _category, so a new record is added and an
        // existing one is saved.
        ISingleResult<int> result = _category == null ? ProductCategoryService.Add(category) : ProductCategoryService.Save(category);
        if (!result.Success)
        {
            ShowException(result.LastException);
        }
        return result.Success;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        if (SaveCategory())
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>
    /// Saves and stays open for the next category under the same parent.
    /// </summary>
    private void btnAppend_Click(object sender, EventArgs e)
    {
        if (SaveCategory())
        {
            // With _category cleared, the next SaveCategory creates a new record, while
            // _parentCategory stays, so it goes under the same parent; LoadData then empties the
            // name box.
            _category = null;
            LoadData();
        }
    }
}
