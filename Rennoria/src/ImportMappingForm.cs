using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Rennoria.App;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// XLS文件field选择窗口
/// </summary>
internal partial class ImportMappingForm : FBase
{
    private System.ComponentModel.IContainer components;
    private SimpleButton simpleButton1;
    private GridControl gridControl1;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

    /// <summary>
    /// XLS文件对应字段
    /// </summary>
    private string[] xlsMappingString;

    /// <summary>
    /// 构造函数
    /// </summary>
    internal ImportMappingForm(string[] xlsMappingObject)
    {
        InitializeComponent();

        xlsMappingString = xlsMappingObject;
    }

    /// <summary>
    /// One row per column of the sheet
    /// </summary>
    private List<XlsMapping> rows;

    /// <summary>
    /// Offers the fields in each row's drop-down; a column named as a field starts mapped to it.
    /// </summary>
    internal void SetFields(List<MappingFields> fields)
    {
        repositoryItemLookUpEdit1.DataSource = fields;
        rows = xlsMappingString.Select(column => new XlsMapping
        {
            XlsColumnName = column,
            MappingName = fields.Where(f => f.Key == column || f.Name == column).Select(f => f.Key).FirstOrDefault()
        }).ToList();
        gridControl1.DataSource = rows;
    }

    /// <summary>
    /// The columns mapped to a field; columns left unmapped are not imported.
    /// </summary>
    internal List<XlsMapping> GetMappings()
    {
        return rows.Where(r => !string.IsNullOrEmpty(r.MappingName)).ToList();
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
        gridView1.PostEditor();
        DialogResult = DialogResult.OK;
    }
}
