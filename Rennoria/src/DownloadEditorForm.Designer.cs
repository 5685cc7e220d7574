using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class DownloadEditorForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.listView1 = new ListView { Name = "listView1", Dock = DockStyle.Fill, CheckBoxes = true, View = View.List };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Top, Height = 36 };
        this.labelControl1 = new LabelControl { Text = "保存到", Location = new System.Drawing.Point(8, 11) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new System.Drawing.Point(60, 8), Width = 260 };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "浏览", Location = new System.Drawing.Point(328, 6) };
        this.panelControl2 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "导出", Location = new System.Drawing.Point(240, 8) };
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "关闭", Location = new System.Drawing.Point(325, 8) };
        this.folderBrowserDialog1 = new FolderBrowserDialog();
        this.panelControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.simpleButton1 });
        this.panelControl2.Controls.AddRange(new Control[] { this.simpleButton2, this.simpleButton3 });
        this.simpleButton1.Click += new System.EventHandler(this.btnBrowse_Click);
        this.simpleButton2.Click += new System.EventHandler(this.btnDownload_Click);
        this.simpleButton3.Click += new System.EventHandler(this.btnClose_Click);
        this.Text = "导出联系人";
        this.ClientSize = new System.Drawing.Size(420, 360);
        this.Controls.Add(this.listView1);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panelControl2);
    }
}
