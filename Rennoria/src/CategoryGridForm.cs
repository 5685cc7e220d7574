/*
 * Grid form that lists the stored properties sorted by name and edits them in place. The
 * constructor loads the data. Each changed cell is written straight to the property service, as an
 * add for a row never stored and as a save otherwise. Add, edit, delete, copy, refresh and the
 * three exports run from bar buttons and a right-click menu. The IToolbarForm members route the
 * main window's toolbar to the same buttons, so both paths run one handler.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Web;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Lib;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.App.BaseForm;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


internal sealed partial class CategoryGridForm : FBaseM0, IToolbarForm
{
    #region fields
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    protected DevExpress.XtraBars.BarManager barManager;
    protected Rennoria.Components.RennoriaGridControl gridControl;
    protected Rennoria.Components.RennoriaGridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    private DevExpress.XtraBars.BarButtonItem barButtonItem4;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private DevExpress.XtraBars.BarButtonItem barButtonRemove;
    private DevExpress.XtraBars.BarButtonItem barButtonItem13;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraBars.BarButtonItem barButtonItem14;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    private DevExpress.XtraBars.BarButtonItem barButtonItem6;
    private DevExpress.XtraBars.BarButtonItem barButtonItem7;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private bool _modified;
    private int _rowIndex;
    /// <summary>
    /// Created by the field initializer, which runs before the constructor body, so LoadData in the
    /// constructor can already use it.
    /// </summary>
    internal IPropertyService<IProperty> propertyService = ServiceFactory.Default.GetPropertyService();
    #endregion
    #region constructor
    internal CategoryGridForm()
    {
        InitializeComponent();
        // Data is loaded at construction, before the form is ever shown.
        LoadData();
    }
    #endregion

    /// <summary>
    /// The grid edits the defined properties in place.
    /// </summary>
    private void LoadData()
    {
        // A BindingList lets the grid's new-row action create a Property and write edits back to
        // the listed objects. Cast<Property> throws if the service returns any other type. Each
        // call replaces the whole source, so unsaved rows are dropped.
        gridControl.DataSource = new BindingList<Property>(propertyService.List().Results.Cast<Property>().OrderBy(p => p.Name).ToList());
    }

    /// <summary>
    /// A property is stored as soon as a cell of its row is changed; a new row is added then.
    /// </summary>
    private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        Property property = (Property)gridView.GetRow(e.RowHandle);
        // Guid.Empty marks a row that has never been stored, such as one just made by the add
        // button.
        bool adding = property.ID == Guid.Empty;
        if (adding)
        {
            // The new ID must be set before Add so that the stored record and the grid row share
            // it.
            property.ID = Guid.NewGuid();
        }
        // Worked case: the first edit of a new row calls Add; if it succeeds, the row now has an
        // ID, so its next edit calls Save.
        Rennoria.Interfaces.ISingleResult<int> result = adding ? propertyService.Add(property) : propertyService.Save(property);
        if (!result.Success)
        {
            if (adding)
            {
                // A failed add resets the ID to Empty, so the next edit of that row tries Add
                // again rather than Save on a record that does not exist.
                property.ID = Guid.Empty;
            }
            ShowException(result.LastException);
        }
    }

    private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The new row starts with an empty ID; typing into it triggers CellValueChanged, which
        // stores it.
        gridView.AddNewRow();
        gridView.FocusedColumn = gridColumn1;
        gridView.ShowEditor();
    }

    private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Opens the editor on the first column of the focused row; storing happens only once a
        // value changes.
        gridView.FocusedColumn = gridColumn1;
        gridView.ShowEditor();
    }

    private void barButtonRemove_ItemClick(object sender, ItemClickEventArgs e)
    {
        Property property = gridView.GetFocusedRow() as Property;
        // Nothing happens without a focused Property or without a Yes to the question.
        if (property == null || ShowMsg(MsgType.Question, "确定要删除选中的记录吗？") != DialogResult.Yes)
        {
            return;
        }
        // A row with an empty ID was never stored, so it is only dropped from the grid by the
        // reload.
        if (property.ID != Guid.Empty)
        {
            Rennoria.Interfaces.IVoidResult result = propertyService.Delete(property.ID);
            if (!result.Success)
            {
                ShowException(result.LastException);
            }
        }
        // The list is reloaded even after a failed delete, so a row that could not be deleted
        // stays visible.
        LoadData();
    }

    private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
    {
        CopyGridview(gridView);
    }

    private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
    {
        LoadData();
    }

    private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
    {
        ExportGridview(gridView, ExportFormat.PDF);
    }

    private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
    {
        ExportGridview(gridView, ExportFormat.RTF);
    }

    private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
    {
        ExportGridview(gridView, ExportFormat.EXCEL);
    }

    private void gridControl_MouseUp(object sender, MouseEventArgs e)
    {
        // The menu opens at the mouse's screen position, on right-button release only.
        if (e.Button == MouseButtons.Right)
        {
            popupMenu1.ShowPopup(Control.MousePosition);
        }
    }

    /// <summary>
    /// This version's menus hold no header item, so there is nothing to run.
    /// </summary>
    private void ExecuteHeaderItem()
    {
    }

    #region event handlers

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // NoAction keeps the grid from showing its own message for a row that fails validation.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    #endregion

            #region IToolbarForm Members

    /// <summary>
    /// Each toolbar call clicks the matching bar button, so the same handler and its checks run as
    /// for a click.
    /// </summary>
    void IToolbarForm.Create()
    {
        this.barButtonItem3.PerformClick();
    }

    void IToolbarForm.Edit()
    {
        this.barButtonItem4.PerformClick();
    }

    void IToolbarForm.Delete()
    {
        this.barButtonRemove.PerformClick();
    }

    void IToolbarForm.Copy()
    {
        this.barButtonItem13.PerformClick();
    }

    void IToolbarForm.Export(ExportFormat e)
    {
        // Export calls the base export directly with the requested format, since one bar button
        // exists per format.
        base.ExportGridview(this.gridView, e);
    }

    void IToolbarForm.RefreshData()
    {
        this.barButtonItem14.PerformClick();
    }
    #endregion

    /// <summary>
    /// Offers no bars of this form for merging.
    /// </summary>
    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        get { return null; }
    }

    #region ToolbarForm's Functions
    /// <summary>
    /// Creatable and Removable give the base's value, null (undecided): the rights decide.
    /// </summary>
    protected override bool? Creatable
    {
        get { return base.Creatable; }
    }
    /// <summary>
    /// Editing, copying, exporting and refreshing are always offered.
    /// </summary>
    protected override bool? Editable
    {
        get { return true; }
    }
    protected override bool? Removable
    {
        get { return base.Removable; }
    }
    protected override bool? Copyable
    {
        get { return true; }
    }
    protected override bool? Exportable
    {
        get { return true; }
    }
    protected override bool? Refreshable
    {
        get { return true; }
    }
    #endregion

    private void barHeaderItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Runs ExecuteHeaderItem, whose body is empty.
        ExecuteHeaderItem();
    }

    private void CategoryGridForm_FormClosing(object sender, FormClosingEventArgs e)
    {

    }

    private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {

        
    }

    private void gridView1_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
    {

    }
}
