using System.ComponentModel;
using System.Windows.Forms;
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
}
