using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Rennoria.Components;

partial class ProductEditForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Text = "产品编号：", Location = new Point(16, 19) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(96, 16), Width = 200 };
        this.labelControl2 = new LabelControl { Text = "产品名称：", Location = new Point(16, 51) };
        this.textEdit2 = new TextEdit { Name = "textEdit2", Location = new Point(96, 48), Width = 200 };
        this.labelControl3 = new LabelControl { Text = "规格型号：", Location = new Point(16, 83) };
        this.textEdit3 = new TextEdit { Name = "textEdit3", Location = new Point(96, 80), Width = 200 };
        this.labelControl8 = new LabelControl { Text = "单位：", Location = new Point(16, 115) };
        this.comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Location = new Point(96, 112), Width = 200 };
        this.labelControl5 = new LabelControl { Text = "价格：", Location = new Point(16, 147) };
        this.textEdit4 = new TextEdit { Name = "textEdit4", Location = new Point(96, 144), Width = 200 };
        this.labelControl20 = new LabelControl { Text = "产品分类：", Location = new Point(16, 179) };
        this.buttonEditCategory = new ButtonEdit { Name = "buttonEditCategory", Location = new Point(96, 176), Width = 200 };
        this.labelControl4 = new LabelControl { Text = "产品描述：", Location = new Point(16, 211) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Location = new Point(96, 208), Size = new Size(440, 90) };
        this.labelControl9 = new LabelControl { Text = "产品图片（右键选择）：", Location = new Point(320, 19) };
        this.pictureEdit1 = new PictureEdit { Name = "pictureEdit1", Location = new Point(320, 40), Size = new Size(216, 160), BackColor = Color.White };
        this.xtraTabPage1 = new XtraTabPage { Text = "基本信息" };
        this.xtraTabPage1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.textEdit2, this.labelControl3, this.textEdit3,
            this.labelControl8, this.comboBoxEdit1, this.labelControl5, this.textEdit4, this.labelControl20, this.buttonEditCategory, this.labelControl4, this.memoEdit1,
            this.labelControl9, this.pictureEdit1 });
        this.gridColumn1 = new GridColumn { FieldName = "Name", Caption = "属性", Visible = true };
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn2 = new GridColumn { FieldName = "Value", Caption = "属性值", Visible = true };
        this.gridView1 = new GridView();
        this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2 });
        this.bindingSource1 = new BindingSource(this.components);
        this.gridControl1 = new RennoriaGridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = this.gridView1, DataSource = this.bindingSource1 };
        this.xtraTabPage2 = new XtraTabPage { Text = "产品属性" };
        this.xtraTabPage2.Controls.Add(this.gridControl1);
        this.xtraTabControl1 = new XtraTabControl { Dock = DockStyle.Fill };
        this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
        this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
        this.saveButton = new SimpleButton { Name = "saveButton", Text = "保存", Location = new Point(8, 8) };
        this.moreButton = new DropDownButton { Text = "更多", Location = new Point(92, 8) };
        Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        buttons.Controls.AddRange(new Control[] { this.saveButton, this.moreButton });
        this.barManager1 = new BarManager(this.components) { Form = this };
        this.barButtonItem1 = new BarButtonItem { Caption = "选择产品分类..." };
        this.barButtonItem2 = new BarButtonItem { Caption = "新建产品" };
        this.barButtonItem3 = new BarButtonItem { Caption = "选择图片..." };
        this.barButtonItem4 = new BarButtonItem { Caption = "清除图片" };
        this.barManager1.Items.AddRange(new BarItem[] { this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4 });
        this.popupMenu1 = new PopupMenu(this.components) { Manager = this.barManager1 };
        this.popupMenu1.ItemLinks.AddRange(new BarItem[] { this.barButtonItem1, this.barButtonItem2 });
        this.popupMenu2 = new PopupMenu(this.components) { Manager = this.barManager1 };
        this.popupMenu2.ItemLinks.AddRange(new BarItem[] { this.barButtonItem3, this.barButtonItem4 });
        this.openFileDialog1 = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.gif;*.bmp" };

        this.buttonEditCategory.DoubleClick += new System.EventHandler(this.buttonEditCategory_DoubleClick);
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        this.moreButton.Click += new System.EventHandler(this.moreButton_Click);
        this.pictureEdit1.EditValueChanged += new System.EventHandler(this.pictureEdit1_EditValueChanged);
        this.pictureEdit1.MouseUp += new MouseEventHandler(this.pictureEdit1_MouseUp);
        this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
        this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
        this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
        this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
        this.Controls.Add(this.xtraTabControl1);
        this.Controls.Add(buttons);
        this.ClientSize = new Size(560, 400);
        this.Text = "产品";
    }
}
