using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class PropertyListForm
{
    private void InitializeComponent()
    {
        this.cbDefine = new ComboBoxEdit { Location = new Point(8, 8), Width = 120 };
        this.topPanel = new PanelControl { Dock = DockStyle.Top, Height = 36 };
        this.topPanel.Controls.Add(this.cbDefine);
        this.cbDefine.SelectedIndexChanged += new System.EventHandler(this.EditFilterList_SetPropertyItem_All);
        this.Controls.Add(this.topPanel);
        this.Text = "产品属性";
    }
}
