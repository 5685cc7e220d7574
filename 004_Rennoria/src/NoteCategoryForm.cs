using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Components;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 笔记分类
/// </summary>
internal sealed partial class NoteCategoryForm : frmBaseMMgar {

    private IContainer components;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private LabelControl labelControl2;
    private INoteCategoryService<INoteCategory> _Service = ServiceFactory.Default.GetNoteCategoryService();

    internal NoteCategoryForm() {
        InitializeComponent();
        // The base form's buttons are moved to fit this form's width.
        this.MoreButton.Location = new System.Drawing.Point(80, 5);
        this.CloseButton.Location = new System.Drawing.Point(200, 5);
    }
}
