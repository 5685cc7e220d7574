using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class ImportFileForm
{
    private void InitializeComponent()
    {
        this.labelControl1 = new LabelControl { Text = "文件：", Location = new System.Drawing.Point(12, 18) };
        this.buttonEdit1 = new ButtonEdit { Name = "buttonEdit1", Location = new System.Drawing.Point(80, 15), Width = 300 };
        this.buttonEdit1.Properties.ReadOnly = true;
        this.labelControl2 = new LabelControl { Text = "导入到：", Location = new System.Drawing.Point(12, 50) };
        this.labelControl3 = new LabelControl { Name = "labelControl3", Location = new System.Drawing.Point(80, 50) };
        this.simpleButton1 = new SimpleButton { Name = "btnImport", Text = "导入", Location = new System.Drawing.Point(214, 85) };
        this.simpleButton2 = new SimpleButton { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(300, 85) };
        this.Controls.AddRange(new Control[] { this.labelControl1, this.buttonEdit1, this.labelControl2, this.labelControl3, this.simpleButton1, this.simpleButton2 });
        this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
        this.simpleButton1.Click += new System.EventHandler(this.btnImport_Click);
        this.Load += new System.EventHandler(this.ImportFileForm_Load);
        this.AcceptButton = this.simpleButton1;
        this.CancelButton = this.simpleButton2;
        this.ClientSize = new System.Drawing.Size(400, 125);
        this.Text = "XLS文件导入";
    }
}
