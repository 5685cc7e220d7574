using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class FileImportForm
{
    private void InitializeComponent()
    {
        this.labelControl1 = new LabelControl { Text = "导入数据:", Location = new Point(12, 15) };
        this.comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Bounds = new Rectangle(80, 12, 200, 22) };
        this.labelControl2 = new LabelControl { Text = "文件:", Location = new Point(12, 47) };
        this.labelControl3 = new LabelControl { Name = "labelControl3", Location = new Point(80, 47), AutoSize = false, Size = new Size(240, 40) };
        this.simpleButton1 = new SimpleButton { Name = "btnBrowse", Text = "浏览...", Location = new Point(325, 42) };
        this.openFileDialog = new OpenFileDialog { Filter = "Excel 文件 (*.xls)|*.xls|CSV 文件 (*.csv)|*.csv" };
        this.simpleButton2 = new SimpleButton { Name = "btnImport", Text = "导入", Dock = DockStyle.Right, Width = 80 };
        this.simpleButton5 = new SimpleButton { Name = "btnClose", Text = "关闭", Dock = DockStyle.Right, Width = 80 };
        this.panel1 = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(3) };
        this.comboBoxEdit1.Properties.Items.AddRange(ImportFileForm.FormNames);
        this.comboBoxEdit1.SelectedIndex = 0;
        this.panel1.Controls.AddRange(new Control[] { this.simpleButton2, this.simpleButton5 });
        this.Controls.AddRange(new Control[] { this.labelControl1, this.comboBoxEdit1, this.labelControl2, this.labelControl3, this.simpleButton1, this.panel1 });
        this.simpleButton1.Click += new System.EventHandler(this.btnBrowse_Click);
        this.simpleButton2.Click += new System.EventHandler(this.btnImport_Click);
        this.simpleButton5.Click += new System.EventHandler(this.btnClose_Click);
        this.CancelButton = this.simpleButton5;
        this.ClientSize = new Size(420, 140);
        this.Text = "导入";
    }
}
