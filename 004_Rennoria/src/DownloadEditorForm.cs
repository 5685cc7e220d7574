using System;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.App;
using Rennoria.App.BaseForm;

internal sealed partial class DownloadEditorForm : FBaseMEditor
{
    #region fields
    /// <summary>
    /// Progress dialog used while records are written to the chosen folder.
    /// </summary>
    private frmDownloading _downloadingForm;
    private int _mode;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ListView listView1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    /// <summary>
    /// The service factory method name is spelled this way in the factory and must be called as
    /// written.
    /// </summary>
    private IHumanResourceService<IHumanResource> _humanResourceService = ServiceFactory.Default.GetHuamnResourceService();
    private IHumanResourceCategoryService<IHumanResourceCategory> _humanResourceCategoryService = ServiceFactory.Default.GetHumanResourceCategoryService();
    private IContactService<IContact> _contactService = ServiceFactory.Default.GetContactService();
    /// <summary>
    /// Fourteen text fields start empty, not null, so they can be concatenated or written without
    /// null checks.
    /// </summary>
    private string _text1 = "";
    private string _text2 = "";
    private string _text3 = "";
    private string _text4 = "";
    private string _text5 = "";
    private string _text6 = "";
    private string _text7 = "";
    private string _text8 = "";
    private string _text9 = "";
    private string _text10 = "";
    private string _text11 = "";
    private string _text12 = "";
    private string _text13 = "";
    private string _text14 = "";
    /// <summary>
    /// Null when no single target record is given to the form.
    /// </summary>
    private Guid? _targetId = null;
    #endregion

    #region constructor
    /// <summary>
    /// mode and targetId are only stored; nothing reads them in this constructor.
    /// </summary>
    internal DownloadEditorForm(int mode, Guid? targetId)
    {
        InitializeComponent();
        _mode = mode;
        _targetId = targetId;
    }
    #endregion

    #region event handlers
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion
}
