using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class VisitCurveForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.groupControl1 = new GroupControl { Text = "拜访曲线（距上次拜访的天数）", Location = new Point(12, 12), Size = new Size(420, 300) };
        SpinEdit[] spins = { this.spinEdit1 = new SpinEdit { Name = "spinEdit1" }, this.spinEdit2 = new SpinEdit { Name = "spinEdit2" }, this.spinEdit3 = new SpinEdit { Name = "spinEdit3" }, this.spinEdit4 = new SpinEdit { Name = "spinEdit4" }, this.spinEdit5 = new SpinEdit { Name = "spinEdit5" } };
        LabelControl[] names = { this.labelControl1 = new LabelControl { Text = "第二次拜访：" }, this.labelControl2 = new LabelControl { Text = "第三次拜访：" }, this.labelControl3 = new LabelControl { Text = "第四次拜访：" }, this.labelControl4 = new LabelControl { Text = "第五次拜访：" }, this.labelControl5 = new LabelControl { Text = "以后每次拜访：" } };
        LabelControl[] days = { this.labelControl6 = new LabelControl { Text = "天后" }, this.labelControl7 = new LabelControl { Text = "天后" }, this.labelControl8 = new LabelControl { Text = "天后" }, this.labelControl9 = new LabelControl { Text = "天后" }, this.labelControl10 = new LabelControl { Text = "天后" } };
        for (int i = 0; i < spins.Length; i++)
        {
            names[i].Location = new Point(15, 33 + i * 30);
            spins[i].Location = new Point(110, 30 + i * 30);
            spins[i].Size = new Size(80, 22);
            days[i].Location = new Point(195, 33 + i * 30);
        }
        this.labelControl11 = new LabelControl { Text = "备注：", Location = new Point(15, 183) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Location = new Point(110, 180), Size = new Size(290, 80) };
        this.labelControl12 = new LabelControl { Text = "第一次拜访后，按上面的天数安排以后的拜访。", ForeColor = Color.Gray, Location = new Point(15, 270) };
        this.groupControl1.Controls.AddRange(spins);
        this.groupControl1.Controls.AddRange(names);
        this.groupControl1.Controls.AddRange(days);
        this.groupControl1.Controls.AddRange(new Control[] { this.labelControl11, this.memoEdit1, this.labelControl12 });
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "保存", Location = new Point(270, 8), Size = new Size(75, 25) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "关闭", Location = new Point(355, 8), Size = new Size(75, 25) };
        this.panelControl1 = new PanelControl { Location = new Point(0, 320), Size = new Size(444, 40) };
        this.panelControl1.Controls.AddRange(new Control[] { this.simpleButton1, this.simpleButton2 });
        this.simpleButton1.Click += new System.EventHandler(this.ButtonSave_Click);
        this.simpleButton2.Click += new System.EventHandler(this.ButtonClose_Click);
        this.Load += new System.EventHandler(this.VisitCurveForm_Load);
        this.Controls.Add(this.groupControl1);
        this.Controls.Add(this.panelControl1);
        this.ClientSize = new Size(800, 500);
        this.Text = "拜访曲线";
    }
}
