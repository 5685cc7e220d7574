using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

partial class RecommendationForm
{
    private void InitializeComponent()
    {
        const string link = "http://www.xingqiao.example/";
        this.labelControl2 = new LabelControl { Text = "推荐链接：", Location = new Point(12, 15) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Text = link, Location = new Point(90, 12), Width = 300 };
        this.simpleButton1 = new SimpleButton { Name = "btnCopyLink", Text = "复制链接", Location = new Point(400, 10) };
        this.labelControl3 = new LabelControl { Text = "推荐文字一：", Location = new Point(12, 45) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Text = "我在用利商CRM管理客户、日程和任务，很好用，推荐你也试试：" + link, Location = new Point(90, 45), Size = new Size(300, 60) };
        this.simpleButton2 = new SimpleButton { Name = "btnCopyText1", Text = "复制", Location = new Point(400, 45) };
        this.labelControl4 = new LabelControl { Text = "推荐文字二：", Location = new Point(12, 115) };
        this.memoEdit2 = new MemoEdit { Name = "memoEdit2", Text = "推荐一款好用的客户关系管理软件——利商CRM，下载地址：" + link, Location = new Point(90, 115), Size = new Size(300, 60) };
        this.simpleButton3 = new SimpleButton { Name = "btnCopyText2", Text = "复制", Location = new Point(400, 115) };
        this.labelControl5 = new LabelControl { Text = "推荐文字三：", Location = new Point(12, 185) };
        this.memoEdit3 = new MemoEdit { Name = "memoEdit3", Text = "利商CRM：客户、人脉、日程、任务一站式管理，下载地址：" + link, Location = new Point(90, 185), Size = new Size(300, 60) };
        this.simpleButton4 = new SimpleButton { Name = "btnCopyText3", Text = "复制", Location = new Point(400, 185) };
        this.simpleButton5 = new SimpleButton { Name = "btnMail", Text = "邮件推荐", Location = new Point(400, 260) };
        this.recommendControl = new Rennoria.App.ctlRecommend { Dock = DockStyle.Fill };
        this.xtraTabPage1 = new XtraTabPage { Text = "复制推荐" };
        this.xtraTabPage1.Controls.AddRange(new Control[] { this.labelControl2, this.textEdit1, this.simpleButton1, this.labelControl3, this.memoEdit1, this.simpleButton2, this.labelControl4, this.memoEdit2, this.simpleButton3, this.labelControl5, this.memoEdit3, this.simpleButton4, this.simpleButton5 });
        this.xtraTabPage2 = new XtraTabPage { Text = "邮件推荐" };
        this.xtraTabPage2.Controls.Add(this.recommendControl);
        this.xtraTabControl1 = new XtraTabControl { Name = "xtraTabControl1", Dock = DockStyle.Fill };
        this.xtraTabControl1.TabPages.AddRange(new[] { this.xtraTabPage1, this.xtraTabPage2 });
        this.Controls.Add(this.xtraTabControl1);
        this.simpleButton1.Click += new System.EventHandler(this.CopyLink_Click);
        this.simpleButton2.Click += new System.EventHandler(this.CopyFirstText_Click);
        this.simpleButton3.Click += new System.EventHandler(this.CopySecondText_Click);
        this.simpleButton4.Click += new System.EventHandler(this.CopyThirdText_Click);
        this.simpleButton5.Click += new System.EventHandler(this.ShowSecondTab_Click);
        this.ClientSize = new Size(500, 330);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "推荐";
    }
}
