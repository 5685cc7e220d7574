using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class ProductCategoryDialog
{
    private void InitializeComponent()
    {
        this.lbCategoryCode = new LabelControl { Location = new Point(20, 20) };
        this.lbCategoryName = new LabelControl { Text = "分类名称：", Location = new Point(20, 52) };
        this.txtCategoryName = new TextEdit { Name = "txtCategoryName", Location = new Point(100, 49), Width = 220 };
        this.okButton = new SimpleButton { Name = "okButton", Text = "确定", Location = new Point(84, 100) };
        this.btnAppend = new SimpleButton { Text = "保存并新增", Location = new Point(164, 100), Width = 90 };
        this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(264, 100) };
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        this.btnAppend.Click += new System.EventHandler(this.btnAppend_Click);
        this.btnCancel.Click += new System.EventHandler(this.OnFormClosed);
        this.Controls.AddRange(new Control[] { this.lbCategoryCode, this.lbCategoryName, this.txtCategoryName, this.okButton, this.btnAppend, this.btnCancel });
        this.AcceptButton = this.okButton;
        this.ClientSize = new Size(360, 140);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Text = "产品分类";
    }
}
