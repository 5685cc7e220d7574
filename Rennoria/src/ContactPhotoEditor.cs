/*
 * Shows and replaces one kind of stored picture for a contact, chosen by the view index given to
 * the constructor: index 1 works with the company picture, and any other index works with the
 * photo. On load, the newest matching picture is found by contact ID and kind, downloaded behind a
 * progress form and shown. Choosing a local file writes its path into the text box, whose change
 * handler records the path and previews the file. Uploading reads that path, adds a picture record
 * with the file bytes, points the contact's head image at the new ID for a photo, then reloads the
 * stored picture.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;

using System.Windows.Forms;
using System.Drawing.Imaging;

using Rennoria.App.BaseForm;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennoria.Common;
using Rennoria.Entities;

using Rennoria.Lib;
using Rennoria.Components;

internal sealed partial class ContactPhotoEditor : FBaseMEditor
{

    #region 声明服务类实体变量
    private IHumanResourceService<IHumanResource> _humanResourceService = ServiceFactory.Default.GetHuamnResourceService();//声明人力资源service类

    private ICustomerService<ICustomer> _customerService = ServiceFactory.Default.GetCustomerService();//添加限制，只能选客户联系人

    private IHumanResourceCategoryService<IHumanResourceCategory> _humanResourceCategoryService = ServiceFactory.Default.GetHumanResourceCategoryService();//声明人力资源类别service类 

    private IContactService<IContact> _contactService = ServiceFactory.Default.GetContactService();//声明人力资源和联系人关系service类
    #endregion


    /// <summary>
    /// Selects both the picture kind and the stored Type number: 1 means company picture, and only
    /// 0 also updates the head image on upload, so a value such as 2 stores a "Photo" without
    /// touching HeadImgPath.
    /// </summary>
    private int _viewIndex;

    /// <summary>
    /// When this is null the viewer stays empty and upload refuses with a message.
    /// </summary>
    private Guid? _contactID = null;


    #region 声明控件变量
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

    /// <summary>
    /// Set only from the path text box's change handler and read by preview and upload; it may name
    /// a file that does not exist, which both of them check.
    /// </summary>
    private string _filePath;
    #endregion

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

    internal string GetFilePath()
    {
        return _filePath;
    }

    internal void SetFilePath(string filePath)
    {
        _filePath = filePath;
    }

    #region 照片
    private IAttachmentService<IAttachment> _attachmentService = ServiceFactory.Default.GetAttachmentService();
    private IPictureService<IPicture> _pictureService = ServiceFactory.Default.GetPictureService();

    /// <summary>
    /// The picture kind of the view: 0 the contact's photo, 1 its company picture.
    /// </summary>
    private string ImageType
    {
        get { return _viewIndex == 1 ? "Company" : "Photo"; }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Text = _viewIndex == 1 ? "公司图片" : "照片";
        groupControl1.Text = Text;
        ShowStoredImage();
    }

    /// <summary>
    /// Shows the latest stored picture of this kind, downloaded through the picture service.
    /// </summary>
    private void ShowStoredImage()
    {
        if (_contactID == null)
        {
            return;
        }
        // A failed search leaves picture null, as if none were stored; among several matches the
        // latest DateCreated wins, so each upload changes what is shown while older records
        // remain.
        IEntityArrayResult<IPicture> pictures = _pictureService.Search(Picture._.HumanResourceID == _contactID.Value && Picture._.ImageType == ImageType);
        Picture picture = pictures.Success ? pictures.Results.Cast<Picture>().OrderByDescending(p => p.DateCreated).FirstOrDefault() : null;
        if (picture == null)
        {
            picHrImage.Image = null;
            return;
        }
        // The progress form is created for each call and closed in finally, so an exception during
        // download still removes it.
        _frmDownloading = new Rennoria.App.frmDownloading();
        try
        {
            byte[] bytes = _frmDownloading.StartOperation<byte[]>("正在下载图片...", delegate
            {
                IArrayResult<byte> result = _pictureService.DownloadFile(picture.ID);
                // A failed download yields an empty array, which then clears the picture box
                // instead of throwing.
                return result.Success ? result.Results.ToArray() : new byte[0];
            });
            // The MemoryStream is left open because Image.FromStream needs its stream for as long
            // as the image lives.
            picHrImage.Image = bytes == null || bytes.Length == 0 ? null : System.Drawing.Image.FromStream(new MemoryStream(bytes));
        }
        finally
        {
            _frmDownloading.Close();
        }
    }

    /// <summary>
    /// Chooses a picture file on this computer and shows it before it is uploaded.
    /// </summary>
    private void btnGetAddress_Click(object sender, EventArgs e)
    {
        openFileDialog1.Filter = "图片|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
        if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
        {
            // Setting Text raises EditValueChanged, which records the path and shows the preview.
            txtImageLocalLocation.Text = openFileDialog1.FileName;
        }
    }

    private void txtImageLocalLocation_EditValueChanged(object sender, EventArgs e)
    {
        SetFilePath(txtImageLocalLocation.Text);
        // Reading all bytes into memory first keeps the file from staying locked by the image; a
        // missing file clears the preview, while an existing file that is not an image makes
        // FromStream throw.
        picHrImageToHold.Image = File.Exists(GetFilePath()) ? System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(GetFilePath()))) : null;
    }

    /// <summary>
    /// Stores the chosen file as the contact's picture through the attachment service; a photo
    /// also becomes the contact's head image.
    /// </summary>
    private void btnUpLoadCompanyImage_Click(object sender, EventArgs e)
    {
        // Both a contact and an existing file are required, and the same message is shown when
        // only the contact is missing.
        if (_contactID == null || !File.Exists(GetFilePath()))
        {
            ShowMsg(MsgType.Exclamation, "请先选择图片文件");
            return;
        }
        byte[] bytes = File.ReadAllBytes(GetFilePath());
        // Name keeps the extension and Title drops it; for example, C:\pics\me.png gives Name
        // me.png, Title me and Extension .png.
        Picture picture = new Picture
        {
            ID = Guid.NewGuid(),
            HumanResourceID = _contactID,
            Name = Path.GetFileName(GetFilePath()),
            Title = Path.GetFileNameWithoutExtension(GetFilePath()),
            Extension = Path.GetExtension(GetFilePath()),
            ImageType = ImageType,
            Type = _viewIndex,
            DateCreated = DateTime.Now
        };
        ISingleResult<Guid> result = _attachmentService.Add(picture, bytes, delegate { });
        // saved starts as the add result, so a failed add skips the head-image update and goes to
        // the error branch; for a photo it is replaced by the update's result.
        IVoidResult saved = result;
        if (result.Success && _viewIndex == 0)
        {
            // HeadImgPath receives the new attachment ID as text, not a file path.
            saved = _humanResourceService.UpdateProperty("HeadImgPath", result.Result.ToString(), _contactID.Value);
        }
        if (!saved.Success)
        {
            ShowException(saved.LastException);
            return;
        }
        // Reloading fetches the just-stored picture back through the service; setting DialogResult
        // then closes the form when it is shown modally.
        ShowStoredImage();
        this.DialogResult = DialogResult.OK;
    }

    private void btnImageView_Click(object sender, EventArgs e)
    {
        if (picHrImage.Image == null)
        {
            return;
        }
        // The viewer is sized to the image's pixel size and is disposed once its modal display
        // ends.
        using (Form view = new Form { Text = Text, ClientSize = picHrImage.Image.Size, StartPosition = FormStartPosition.CenterParent })
        {
            view.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = picHrImage.Image, SizeMode = PictureBoxSizeMode.Zoom });
            view.ShowDialog(this);
        }
    }
    #endregion
}
