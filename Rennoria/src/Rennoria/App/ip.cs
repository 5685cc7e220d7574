/*
 * Lets the user name the custom fields of three entities. TempFieldData is one grid row: a
 * numbered slot and the name typed for it. The form's tree lists the entities from the static
 * tables array. For the focused entity, the grid shows as many numbered slots as that entity
 * allows, filling in any names saved in the matching CustomField record. The save button writes
 * back only the slots that have a name, adds or saves the record through the service, and reloads.
 * Only export and refresh work from the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

namespace Rennoria.App
{
    /// <summary>
    /// 临时储存DataSource的东东
    /// </summary>
    public class TempFieldData
    {
        /// <summary>
        /// 索引，提交的时候跟VALUE一起用
        /// </summary>
        public string Index { get; set; }

        /// <summary>
        /// 显示的列名
        /// </summary>
        public string DisplayName { get; set; }

    }
}

/// <summary>
/// 自定义变量设置界面
/// </summary>
internal partial class CustomFieldForm : FBaseM0, IToolbarForm
{
    private System.ComponentModel.IContainer components;
    private BarManager barManager1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private BarButtonItem barButtonItem5;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem barButtonItem6;
    private SplitContainerControl splitContainerControl1;
    private GridControl gridControl1;
    private GridView gridView1;
    private SimpleButton simpleButton1;
    private LabelControl labelControl1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private TreeList treeList1;
    private TreeListColumn treeListColumn1;
    private List<CustomField> customFields;
    private System.ComponentModel.BindingList<Rennoria.App.TempFieldData> fields;
    private Rennoria.Interfaces.ICustomFieldService<Rennoria.Interfaces.ICustomField> customFieldService = ServiceFactory.Default.GetCustomFieldService();

    internal CustomFieldForm()
    {
        // The list is created before InitializeComponent so designer-time code that touches it
        // never sees null.
        this.customFields = new List<CustomField>();
        InitializeComponent();

    }

    #region  工具栏处理
    /// <summary>
    /// Create, edit, delete and copy are empty, so these toolbar commands do nothing on this form.
    /// </summary>
    void IToolbarForm.Create()
    {
    }

    void IToolbarForm.Edit()
    {
    }

    void IToolbarForm.Delete()
    {
    }

    void IToolbarForm.Copy()
    {
    }

    void IToolbarForm.Export(ExportFormat format)
    {
        // Exports what gridView1 shows, which is the numbered field slots of the entity focused in
        // the tree.
        ExportGridview(gridView1, format);
    }

    /// <summary>
    /// Refresh is the only toolbar action that does any work here; it reloads all field data.
    /// </summary>
    void IToolbarForm.RefreshData()
    {

        LoadData();

    }

    /// <summary>
    /// 控制是否合并工具栏
    /// </summary>
    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        get
        {
            return null;
        }
    }

    /// <summary>
    /// Create, edit, delete and copy are disabled on this form; only export and refresh are
    /// enabled.
    /// </summary>
    protected override bool? Creatable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Editable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Removable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Copyable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Exportable
    {
        get
        {
            return true;
        }
    }

    protected override bool? Refreshable
    {
        get
        {
            return true;
        }
    }
    #endregion

    #region 数据
    /// <summary>
    /// 带自定义字段的实体（表名、显示名、字段数）。
    /// </summary>
    private static readonly object[][] tables = { new object[] { "Business", "业务", 5 }, new object[] { "Order", "订单", 5 }, new object[] { "HumanResource", "人脉资源", 12 } };

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        DataTable nodes = new DataTable();
        // ID holds the entity's table name, which CurrentTable reads back; ParentID is null, so
        // all three entities are root nodes.
        nodes.Columns.Add("ID");
        nodes.Columns.Add("ParentID");
        nodes.Columns.Add("Name");
        foreach (object[] table in tables)
        {
            nodes.Rows.Add(table[0], null, table[1]);
        }
        treeList1.DataSource = nodes;
        // The tree is bound first so that LoadData's ShowFields can find the focused node; if none
        // is focused it falls back to the first entity.
        LoadData();
    }

    /// <summary>
    /// 读取已保存的自定义字段，显示当前实体的字段。
    /// </summary>
    private void LoadData()
    {
        // Every saved CustomField record for all entities is cached here; ShowFields and the save
        // handler look up the current entity's record in this list by TableName.
        customFields = customFieldService.List().Results.Cast<CustomField>().ToList();
        ShowFields();
    }

    private string CurrentTable
    {
        get
        {
            DataRowView node = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            // With no focused node the first entry, "Business", is used, so the grid always has an
            // entity to show.
            return node == null ? (string)tables[0][0] : (string)node["ID"];
        }
    }

    private void ShowFields()
    {
        object[] table = tables.First(t => (string)t[0] == CurrentTable);
        CustomField field = customFields.FirstOrDefault(f => f.TableName == CurrentTable);
        fields = new System.ComponentModel.BindingList<Rennoria.App.TempFieldData>();
        // One slot is made for each position from 1 to the entity's count, so "HumanResource" gets
        // 12; if the saved record has Index 3 named "Region", slot 3 shows "Region" and the others
        // are empty, and if an index appears twice the first one is used.
        for (int i = 1; i <= (int)table[2]; i++)
        {
            Rennoria.Interfaces.CustomFieldData[] named = field == null || field.Data == null ? new Rennoria.Interfaces.CustomFieldData[0] : fieldSort(field).Where(d => d.Index == i).ToArray();
            fields.Add(new Rennoria.App.TempFieldData { Index = i.ToString(), DisplayName = named.Length > 0 ? named[0].DisplayName : "" });
        }
        gridControl1.DataSource = fields;
        // The caption comes from the entity's display name in tables, for example 订单 for Order.
        labelControl1.Text = table[1] + "：填写字段名称后，在编辑窗口中显示并填写该字段。";
    }

    private void treeList1_Click(object sender, EventArgs e)
    {
        ShowFields();
    }

    /// <summary>
    /// 保存当前实体的字段名称；名称为空的字段不显示。
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
        // Commits the cell still being edited into its TempFieldData row, so a name typed just
        // before clicking is saved.
        gridView1.PostEditor();
        CustomField field = customFields.FirstOrDefault(f => f.TableName == CurrentTable);
        bool adding = field == null;
        if (adding)
        {
            field = new CustomField { ID = Guid.NewGuid(), TableName = CurrentTable };
        }
        // Data is replaced as a whole, so clearing a name removes that slot from the record.
        // int.Parse never fails here because ShowFields sets every Index from a loop number.
        field.Data = fields.Where(f => !string.IsNullOrEmpty(f.DisplayName)).Select(f => new Rennoria.Interfaces.CustomFieldData { Index = int.Parse(f.Index), DisplayName = f.DisplayName }).ToArray();
        // The record is added when this entity has no saved record yet, and saved otherwise.
        Rennoria.Interfaces.IVoidResult result = adding ? (Rennoria.Interfaces.IVoidResult)customFieldService.Add(field) : customFieldService.Save(field);
        if (!result.Success)
        {
            ShowException(result.LastException);
        }
        // The form reloads even when saving failed, so the grid then shows what the service holds
        // and any unsaved names are dropped.
        LoadData();
    }
    #endregion

    /// <summary>
    /// Returns the field's data array as it is, with no copy and no reordering.
    /// </summary>
    private static Rennoria.Interfaces.CustomFieldData[] fieldSort(CustomField field)
    {
        return field.Data;
    }
}
