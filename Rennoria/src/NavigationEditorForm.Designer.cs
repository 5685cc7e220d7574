using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

partial class NavigationEditorForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.imageList1 = new ImageList(this.components);
        this.imageList2 = new ImageList(this.components);
        this.imageList3 = new ImageList(this.components);
        this.treeListColumn1 = new TreeListColumn { FieldName = "Name", Caption = "名称", Visible = true };
        this.treeListColumn2 = new TreeListColumn { FieldName = "Key", Caption = "标识" };
        this.treeList1 = new TreeList { Name = "treeList1", Dock = DockStyle.Fill };
        this.treeList1.OptionsView.ShowCheckBoxes = true;
        this.treeList1.Columns.AddRange(new TreeListColumn[] { this.treeListColumn1, this.treeListColumn2 });
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "确定", Location = new Point(110, 8), Size = new Size(75, 25) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "选择方案...", Location = new Point(195, 8), Size = new Size(90, 25) };
        Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        buttons.Controls.AddRange(new Control[] { this.simpleButton1, this.simpleButton2 });
        this.simpleButton1.Click += new System.EventHandler(this.ButtonOK_Click);
        this.simpleButton2.Click += new System.EventHandler(this.ButtonReset_Click);
        this.Load += new System.EventHandler(this.NavigationEditorForm_Load);
        this.Controls.Add(this.treeList1);
        this.Controls.Add(buttons);
        this.ClientSize = new Size(300, 460);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "导航设置";
    }
}
