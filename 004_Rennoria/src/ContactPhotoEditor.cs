using System;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using System.Drawing.Imaging;

using Rennoria.App.BaseForm;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennoria.Common;
using Rennoria.Entities;

using Rennoria.Lib;

internal sealed partial class ContactPhotoEditor : FBaseMEditor
{

    #region 声明服务类实体变量
    private IHumanResourceService<IHumanResource> _humanResourceService = ServiceFactory.Default.GetHuamnResourceService();//声明人力资源service类

    private ICustomerService<ICustomer> _customerService = ServiceFactory.Default.GetCustomerService();//添加限制，只能选客户联系人

    private IHumanResourceCategoryService<IHumanResourceCategory> _humanResourceCategoryService = ServiceFactory.Default.GetHumanResourceCategoryService();//声明人力资源类别service类 

    private IContactService<IContact> _contactService = ServiceFactory.Default.GetContactService();//声明人力资源和联系人关系service类
    #endregion


    private int _viewIndex;

    /// <summary>
    /// Nullable contact ID; null means no contact was passed in.
    /// </summary>
    private Guid? _contactID = null;


    #region 声明控件变量
    /// <summary>
    /// This dialog is created by the field initializer, so it exists even before
    /// InitializeComponent runs.
    /// </summary>
    private OpenFileDialog openFileDialog1 = new OpenFileDialog();

    internal Contact contact;

    private IContainer components;
    private LabelControl l7;
    private PictureEdit picHrImageToHold;
    private SimpleButton btnUpLoadCompanyImage;
    private SimpleButton btnGetAddress;
    private TextEdit txtImageLocalLocation;
    private PictureEdit picHrImage;
    private GroupControl groupControl1;
    private SimpleButton btnImageView;
    private Panel panel2;

    private Rennoria.App.frmDownloading _frmDownloading;
    private DataTable _dataTable;

    private string _filePath;
    #endregion

    /// <summary>
    /// viewIndex and contactID are stored after InitializeComponent, so designer-wired handlers
    /// that fire during setup see _viewIndex as 0 and _contactID as null. A null contactID is
    /// allowed because the field is Guid?.
    /// </summary>
    internal ContactPhotoEditor(int viewIndex, Guid? contactID)
    {
        InitializeComponent();
        this._viewIndex = viewIndex;
        _contactID = contactID;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Returns exactly what SetFilePath stored; null until it is called.
    /// </summary>
    internal string GetFilePath()
    {
        return _filePath;
    }

    /// <summary>
    /// Stores the path as given with no validation; null and empty strings are kept unchanged.
    /// </summary>
    internal void SetFilePath(string filePath)
    {
        _filePath = filePath;
    }
}
