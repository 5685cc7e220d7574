using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

partial class PasswordBoxForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.imageList1 = new ImageList(this.components);
        this.repositoryItemTextEdit1 = new RepositoryItemTextEdit { PasswordChar = '*' };
        this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
        this.repositoryItemImageComboBox1.Items.AddRange(Importances);
        this.gridColumn1 = new GridColumn { FieldName = "Title", Caption = "标题", Visible = true };
        this.gridColumn2 = new GridColumn { FieldName = "WebSite", Caption = "网址", Visible = true };
        this.gridColumn3 = new GridColumn { FieldName = "Name", Caption = "名称", Visible = true };
        this.gridColumn4 = new GridColumn { FieldName = "Account", Caption = "帐号", Visible = true };
        this.gridColumn5 = new GridColumn { FieldName = "Password", Caption = "密码", Visible = true };
        this.gridColumn6 = new GridColumn { FieldName = "Important", Caption = "重要程度", Visible = true };
        this.gridView.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6 });
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
        this.barManager1 = new BarManager(this.components) { Form = this };
        this.bar1 = new Bar { BarName = "PasswordBox", Text = "密码箱" };
        this.barButtonItem1 = new BarButtonItem { Caption = "显示/隐藏密码" };
        this.barManager1.Items.Add(this.barButtonItem1);
        this.bar1.ItemLinks.Add(this.barButtonItem1);
        this.barManager1.Bars.Add(this.bar1);
        this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
        this.Text = "密码箱";
    }
}
