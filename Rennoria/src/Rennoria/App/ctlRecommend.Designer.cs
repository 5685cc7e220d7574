using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennoria.App {
    partial class ctlRecommend {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new BindingSource(this.components);
            this.gridColumn1 = new GridColumn { FieldName = "Checked", Caption = "选择", Visible = true };
            this.gridColumn2 = new GridColumn { FieldName = "Name", Caption = "姓名", Visible = true, VisibleIndex = 1 };
            this.gridColumn3 = new GridColumn { FieldName = "Email", Caption = "邮件地址", Visible = true, VisibleIndex = 2 };
            this.gridView1 = new GridView();
            this.gridView1.Columns.AddRange(new[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
            this.gridControl1 = new GridControl { Dock = DockStyle.Left, Width = 220, MainView = this.gridView1 };
            this.richEditControl1 = new Rennoria.Components.RichEditControl { Dock = DockStyle.Fill };
            this.Controls.Add(this.richEditControl1);
            this.Controls.Add(this.gridControl1);
        }
    }
}
