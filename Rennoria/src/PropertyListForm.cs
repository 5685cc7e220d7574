/*
 * A grid list form for properties, with a search box, a define combo, a lookup, and buttons to
 * create, delete, copy and export to Excel, PDF and RTF. It holds one selected key string, read
 * and written through GetSelectedKey and SetSelectedKey, and takes its property service from the
 * default factory when the form is constructed.
 */
using System;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

#region PropertyListForm
public sealed partial class PropertyListForm : FBaseM0
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    protected DevExpress.XtraEditors.PanelControl topPanel;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.ComboBoxEdit cbDefine;
    private DevExpress.XtraEditors.TextEdit txtSearch;
    private DevExpress.XtraEditors.LabelControl lbSearch;
    protected DevExpress.XtraEditors.PanelControl bottomPanel;
    private DevExpress.XtraEditors.SimpleButton btnExcel;
    private DevExpress.XtraEditors.SimpleButton btnPdf;
    private DevExpress.XtraEditors.SimpleButton btnRtf;
    private DevExpress.XtraEditors.SimpleButton btnCopy;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.SimpleButton btnCreate;

    /// <summary>
    /// GetSelectedKey returns an empty string until SetSelectedKey is called; SetSelectedKey stores
    /// its argument as given, null included.
    /// </summary>
    private string m_firstPropertyValue = "";

    /// <summary>
    /// Obtained from the default factory for each form instance.
    /// </summary>
    internal IPropertyService<IProperty> PropertyService = ServiceFactory.Default.GetPropertyService();

    public PropertyListForm()
    {
        InitializeComponent();
    }
 
    #region FilterCondition
    private void EditFilterList_SetPropertyItem_All(object sender, EventArgs e)
    { }
    #endregion

    public string GetSelectedKey()
    {
        return m_firstPropertyValue;
    }

    public void SetSelectedKey(string str)
    {
        m_firstPropertyValue = str;
    }

    /// <summary>
    /// Three identical casts from IProperty to Property; each one throws InvalidCastException for
    /// any other IProperty implementation.
    /// </summary>
    private static Property __getPropFunc1(IProperty p)
    {
        return (Property)p;
    }

    private static Property __getPropFunc2(IProperty p)
    {
        return (Property)p;
    }

    private static Property __getPropFunc3(IProperty p)
    {
        return (Property)p;
    }
}
#endregion
