using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraScheduler.Reporting;

partial class SchedulerPrintForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.printAdapter = new SchedulerStoragePrintAdapter();
        this.printingSystem1 = new PrintingSystem();
        this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl { Name = "printControl1", Dock = DockStyle.Fill, PrintingSystem = this.printingSystem1 };
        this.printBarManager1 = new PrintBarManager { Form = this, PrintControl = this.printControl1 };
        this.printPreviewBarItem8 = new PrintPreviewBarItem { Caption = "打印", Command = PrintingSystemCommand.PrintDirect };
        this.printPreviewBarItem25 = new PrintPreviewBarItem { Caption = "关闭", Command = PrintingSystemCommand.ClosePreview };
        this.previewBar1 = new PreviewBar { BarName = "Toolbar", Text = "打印预览" };
        this.optionsControl = new TimeRangePanel { Dock = DockStyle.Top };
        SimpleButton previewButton = new SimpleButton { Name = "previewButton", Text = "预览", Dock = DockStyle.Top };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Left, Width = 180 };
        this.panelControl1.Controls.Add(previewButton);
        this.panelControl1.Controls.Add(this.optionsControl);
        this.components.Add(this.printAdapter);
        this.components.Add(this.printingSystem1);
        this.components.Add(this.printBarManager1);
        this.printBarManager1.Items.AddRange(new BarItem[] { this.printPreviewBarItem8, this.printPreviewBarItem25 });
        this.previewBar1.ItemLinks.AddRange(new BarItem[] { this.printPreviewBarItem8, this.printPreviewBarItem25 });
        this.printBarManager1.Bars.Add(this.previewBar1);
        previewButton.Click += new System.EventHandler(this.previewButton_Click);
        this.Controls.Add(this.printControl1);
        this.Controls.Add(this.panelControl1);
        this.ClientSize = new Size(800, 560);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "打印预览";
    }
}
