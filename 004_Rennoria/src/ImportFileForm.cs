using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Rennoria.App;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;

/// <summary>
/// XLS文件导入窗口
/// </summary>
internal partial class ImportFileForm : FBase
{
    /// <summary>
    /// 窗体标识符
    /// 0:客户信息，1：联系人信息，2：产品信息
    /// 3:询价单主单,4:订单主单,5:出货记录单主单
    /// 6:询价单细单,7:订单细单,8:出货记录单细单
    /// </summary>
    int editFormCode;

    /// <summary>
    /// XLS列与字段的对应关系
    /// </summary>
    internal List<XlsMapping> mappings = null;

    /// <summary>
    /// 储存选中的工作表的Sheet的column表头
    /// </summary>
    System.Data.DataTable columnTable = null;

    private System.ComponentModel.IContainer components;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private LabelControl labelControl3;
    private ButtonEdit buttonEdit1;

    string selectedFile;

    /// <summary>
    /// The code is only stored here; it selects the target fields later.
    /// </summary>
    internal ImportFileForm(int editFormCode)
    {
        InitializeComponent();

        //获取窗体类型
        this.editFormCode = editFormCode;
    }

    internal string GetFilePath()
    {
        return selectedFile;
    }

    internal void SetFilePath(string value)
    {
        selectedFile = value;
    }
}
