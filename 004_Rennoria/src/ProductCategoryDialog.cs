using System;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

internal sealed partial class ProductCategoryDialog : FBaseM0
{

    /// <summary>
    /// Static, so one property list form is shared by every instance of this dialog for the life of
    /// the process.
    /// </summary>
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
    /// Fetched once when each dialog is created; every save or load through this dialog uses that
    /// same service.
    /// </summary>
    internal IProductCategoryService<IProductCategory> ProductCategoryService = ServiceFactory.Default.GetProductCategoryService();

    internal ProductCategoryDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Returns the parent category, which is a different object from the category being edited.
    /// </summary>
    internal ProductCategory GetSelectedCategory()
    {
        return _parentCategory;
    }

    internal void SetSelectedCategory(ProductCategory value)
    {
        _parentCategory = value;
    }

    /// <summary>
    /// Returns the category being edited, not its parent.
    /// </summary>
    internal ProductCategory GetOriginalCategory()
    {
        return _category;
    }

    internal void SetOriginalCategory(ProductCategory value)
    {
        _category = value;
    }

    /// <summary>
    /// Resets DialogResult to None before closing, so a caller checking for OK never sees success
    /// after this handler runs.
    /// </summary>
    private void OnFormClosed(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.None;
        this.Close();
    }

    /// <summary>
    /// Intentionally empty; calling it loads nothing.
    /// </summary>
    private void LoadData()
    { 
    }
}
