using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class ContactPhotoEditor
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.groupControl1 = new GroupControl { Text = "照片", Location = new System.Drawing.Point(12, 8), Size = new System.Drawing.Size(200, 230) };
        this.picHrImage = new PictureEdit { Name = "picHrImage", Dock = DockStyle.Fill };
        this.btnImageView = new SimpleButton { Name = "btnImageView", Text = "查看", Location = new System.Drawing.Point(12, 244) };
        this.panel2 = new Panel { Location = new System.Drawing.Point(224, 8), Size = new System.Drawing.Size(300, 260) };
        this.l7 = new LabelControl { Text = "本地图片", Location = new System.Drawing.Point(0, 5) };
        this.txtImageLocalLocation = new TextEdit { Name = "txtImageLocalLocation", Location = new System.Drawing.Point(60, 2), Width = 170 };
        this.btnGetAddress = new SimpleButton { Name = "btnGetAddress", Text = "浏览", Location = new System.Drawing.Point(236, 0), Width = 60 };
        this.picHrImageToHold = new PictureEdit { Name = "picHrImageToHold", Location = new System.Drawing.Point(0, 32), Size = new System.Drawing.Size(296, 190) };
        this.btnUpLoadCompanyImage = new SimpleButton { Name = "btnUpLoadCompanyImage", Text = "上传", Location = new System.Drawing.Point(140, 230) };
        SimpleButton close = new SimpleButton { Text = "关闭", Location = new System.Drawing.Point(221, 230) };
        this.groupControl1.Controls.Add(this.picHrImage);
        this.panel2.Controls.AddRange(new Control[] { this.l7, this.txtImageLocalLocation, this.btnGetAddress, this.picHrImageToHold, this.btnUpLoadCompanyImage, close });
        this.btnGetAddress.Click += new System.EventHandler(this.btnGetAddress_Click);
        this.txtImageLocalLocation.EditValueChanged += new System.EventHandler(this.txtImageLocalLocation_EditValueChanged);
        this.btnUpLoadCompanyImage.Click += new System.EventHandler(this.btnUpLoadCompanyImage_Click);
        this.btnImageView.Click += new System.EventHandler(this.btnImageView_Click);
        close.Click += new System.EventHandler(this.btnClose_Click);
        this.Text = "照片";
        this.ClientSize = new System.Drawing.Size(536, 280);
        this.Controls.AddRange(new Control[] { this.groupControl1, this.btnImageView, this.panel2 });
    }
}
