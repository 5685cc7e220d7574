using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using NBear.Common;
using NBear.Data;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Services;
using Rennoria.Tests.Components;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Client
{
    /// <summary>
    /// The product screens as the main window opens them for the seeded administrator: the category
    /// tree (产品分类), the product editor (产品管理) and the property grid (产品属性).
    /// </summary>
    [Collection("WinForms")]
    public sealed class ProductTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();
        readonly MainForm2 main;

        public ProductTests()
        {
            db.StartClient();
            // Attachments go into a temp folder named after the database, which Dispose removes.
            AttachmentService.ATTACHMENT_STORE_PATH = Path.Combine(Path.GetTempPath(), db.Name);
            using (SplashAdForm login = new SplashAdForm())
            {
                login.Show();
                Dialogs.Find(login, "txtUserID").Text = "admin";
                Dialogs.Find(login, "txtLoginPassword").Text = "admin";
                ((Button)Dialogs.Find(login, "cmdOK")).PerformClick();
            }
            // The main window is taken only after the login form's OK has been clicked.
            main = MainForm2.GetInstance();
            main.Show();
            // Lets pending window messages run before any navigation.
            Application.DoEvents();
        }

        public void Dispose()
        {
            main.Dispose();
            db.Dispose();
            if (Directory.Exists(AttachmentService.ATTACHMENT_STORE_PATH)) Directory.Delete(AttachmentService.ATTACHMENT_STORE_PATH, true);
        }

        T Open<T>(string caption) where T : Form
        {
            Dialogs.Navigate(main.NavBar, caption);
            Application.DoEvents();
            // The cast throws if the caption opened some other form.
            return (T)main.ActiveMdiChild;
        }

        /// <summary>Clicks a button of the main window's module toolbar, which acts on the active tab.</summary>
        void Toolbar(string text)
        {
            // The module toolbar is the only ToolStrip of the main window that is neither a menu
            // nor a status strip.
            ToolStripItem item = main.Controls.OfType<ToolStrip>().Single(t => !(t is MenuStrip) && !(t is StatusStrip)).Items.Cast<ToolStripItem>().Single(i => i.Text == text);
            // PerformClick on a disabled item does nothing, so the assertion names the button
            // instead of letting the test go on silently.
            Assert.True(item.Enabled, text);
            item.PerformClick();
        }

        static TreeListNode Node(TreeListNodes nodes, string text)
        {
            // Searches depth-first and returns the first node with that text in node order, or
            // null if none has it.
            return nodes.Select(n => Equals(n.GetValue("Text"), text) ? n : Node(n.Nodes, text)).FirstOrDefault(n => n != null);
        }

        static string Message(Action act)
        {
            string message = null;
            // Returns the memo text of the MessageDlg the action raises, read before btnOk closes
            // it.
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { act(); return true; }, d => message = Dialogs.Find(d, "memoEdit1").Text);
            return message;
        }

        static T[] All<T>() where T : NBear.Common.Entity, new()
        {
            // Reads straight through the gateway rather than through any screen.
            return ServiceFactory.Default.CreateGateway().FindArray<T>(WhereClip.All, OrderByClip.Default);
        }

        [Fact]
        public void CategoryTree_BuildsTwoLevels_Renames_AndDeletesOnlyAnEmptyCategory()
        {
            ProductCategoryForm form = Open<ProductCategoryForm>("产品分类");
            // Navigating to a screen that is already open must not open a second one.
            Dialogs.Navigate(main.NavBar, "产品分类");
            Assert.Single(main.MdiChildren.OfType<ProductCategoryForm>());
            RennoriaTreeList tree = (RennoriaTreeList)Dialogs.Find(form, "TreeProductCategory");
            Action<string, string> dialog = (button, name) => Dialogs.Answer<ProductCategoryDialog, bool>("okButton", () => { Toolbar(button); return true; },
                d => Dialogs.Find(d, "txtCategoryName").Text = name);

            dialog("新建", "电子");
            tree.FocusedNode = Node(tree.Nodes, "电子");
            // A new category is created under the focused node, so 手机 becomes a child of 电子.
            dialog("新建", "手机");
            tree.FocusedNode = Node(tree.Nodes, "手机");
            dialog("修改", "手机配件");
            Assert.Equal("手机配件", Node(tree.Nodes, "电子").Nodes.Single().GetValue("Text"));

            tree.FocusedNode = Node(tree.Nodes, "电子");
            // A category that still has a child refuses deletion, and both categories remain.
            Assert.Equal("该分类下还有子分类或产品，不能删除。", Message(() => Toolbar("删除")));
            Assert.Equal(2, All<ProductCategory>().Length);
            tree.FocusedNode = Node(tree.Nodes, "手机配件");
            Assert.Equal("确定要删除选中的记录吗？", Message(() => Toolbar("删除")));
            ProductCategory root = Assert.Single(All<ProductCategory>());
            Assert.Equal("电子", root.Name);
            Assert.Null(root.ParentID);
        }

        [Fact]
        public void ProductEditor_AddsAProductWithPictureAndPropertyValues_TheTreeReopensAndDeletesIt()
        {
            ProductCategory phones = new ProductCategory { ID = Guid.NewGuid(), Name = "手机" };
            Property color = new Property { ID = Guid.NewGuid(), Name = "颜色" }, weight = new Property { ID = Guid.NewGuid(), Name = "重量" };
            Assert.True(ServiceFactory.Default.GetProductCategoryService().Add(phones).Success);
            Assert.True(ServiceFactory.Default.GetPropertyService().Add(color).Success && ServiceFactory.Default.GetPropertyService().Add(weight).Success);
            byte[] png;
            // A 4×3 PNG, compared byte for byte after the product is reopened.
            using (Bitmap bitmap = new Bitmap(4, 3))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }

            ProductEditForm editor = Open<ProductEditForm>("产品管理");
            Dialogs.Find(editor, "textEdit1").Text = "P-1";
            Dialogs.Find(editor, "textEdit2").Text = "星光";
            Dialogs.Find(editor, "textEdit4").Text = "1999.5";
            Control category = Dialogs.Find(editor, "buttonEditCategory");
            // The browser opens on a double-click on the field, raised through the protected
            // OnDoubleClick. Its only category is focused before ok.
            Dialogs.Answer<ProductCategoryBrowser, bool>("ok", () => { typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(category, new object[] { EventArgs.Empty }); return true; },
                b => { RennoriaTreeList tree = b.Controls.OfType<RennoriaTreeList>().Single(); tree.FocusedNode = tree.Nodes.Single(); });
            Assert.Equal("手机", category.Text);
            ((DevExpress.XtraEditors.PictureEdit)Dialogs.Find(editor, "pictureEdit1")).EditValue = png;
            DataGridView values = Dialogs.Find(editor, "gridControl1").Controls.OfType<DataGridView>().Single();
            // Rows are found by property name, not by position.
            values.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[0].Value, "颜色")).Cells[1].Value = "黑色";
            values.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[0].Value, "重量")).Cells[1].Value = "180g";
            ((Button)Dialogs.Find(editor, "saveButton")).PerformClick();

            Product product = Assert.Single(All<Product>());
            Assert.Equal(new object[] { "P-1", "星光", 1999.5m, phones.ID }, new object[] { product.No, product.Name, product.Price, product.CategoryID });
            Assert.Equal(new[] { "180g", "黑色" }, All<ProductProperty>().Where(v => v.ProductID == product.ID).Select(v => v.Value).OrderBy(v => v));

            ProductCategoryForm form = Open<ProductCategoryForm>("产品分类");
            RennoriaTreeList list = (RennoriaTreeList)Dialogs.Find(form, "TreeProductCategory");
            list.FocusedNode = Node(list.Nodes, "星光");
            // A product shows as a leaf under its category in the tree.
            Assert.Same(list.FocusedNode, Node(list.Nodes, "手机").Nodes.Single());
            Toolbar("修改");
            ProductEditForm reopened = Assert.IsType<ProductEditForm>(main.ActiveMdiChild);
            // Edit opens a new editor, not the one used to add the product.
            Assert.NotSame(editor, reopened);
            Assert.Equal("星光", Dialogs.Find(reopened, "textEdit2").Text);
            Assert.Equal(png, ((DevExpress.XtraEditors.PictureEdit)Dialogs.Find(reopened, "pictureEdit1")).EditValue);

            // The tree screen is made active again so that the toolbar acts on it and not on the
            // editor.
            form.Activate();
            Application.DoEvents();
            list.FocusedNode = Node(list.Nodes, "手机");
            Assert.Equal("该分类下还有子分类或产品，不能删除。", Message(() => Toolbar("删除")));
            list.FocusedNode = Node(list.Nodes, "星光");
            // Deleting the product takes its property values and its picture with it.
            Message(() => Toolbar("删除"));
            Assert.Empty(All<Product>());
            Assert.Empty(All<ProductProperty>());
            Assert.Empty(All<Picture>());
        }

        [Fact]
        public void PropertyGrid_AddsRenamesAndDeletesAPropertyInTheGrid()
        {
            CategoryGridForm form = Open<CategoryGridForm>("产品属性");
            DataGridView grid = Dialogs.Find(form, "gridControl").Controls.OfType<DataGridView>().Single();
            Action<string> type = text =>
            {
                grid.EditingControl.Text = text;
                // EndEdit commits the typed cell, and that commit is what saves the row.
                grid.EndEdit();
            };

            ((IToolbarForm)form).Create();
            type("颜色");
            Assert.Equal("颜色", Assert.Single(All<Property>()).Name);
            // Edit puts the same row back into editing.
            Toolbar("修改");
            type("尺寸");
            Assert.Equal("尺寸", Assert.Single(All<Property>()).Name);
            Message(() => ((IToolbarForm)form).Delete());
            Assert.Empty(All<Property>());
        }

        [Fact]
        public void PropertyValues_AreKeptPerProduct_AndAnEmptiedValueIsDropped()
        {
            Property color = new Property { ID = Guid.NewGuid(), Name = "颜色" };
            Assert.True(ServiceFactory.Default.GetPropertyService().Add(color).Success);
            Func<string, string, ProductEditForm> save = (name, value) =>
            {
                ProductEditForm editor = Open<ProductEditForm>("产品管理");
                Dialogs.Find(editor, "textEdit2").Text = name;
                // The only property is in row 0.
                Dialogs.Find(editor, "gridControl1").Controls.OfType<DataGridView>().Single().Rows[0].Cells[1].Value = value;
                ((Button)Dialogs.Find(editor, "saveButton")).PerformClick();
                return editor;
            };

            // A is closed before B opens. B stays open so it can be edited again.
            save("A", "红").Close();
            ProductEditForm b = save("B", "蓝");
            Assert.Equal(new[] { "A:红", "B:蓝" }, All<ProductProperty>().Select(v => All<Product>().Single(p => p.ID == v.ProductID).Name + ":" + v.Value).OrderBy(v => v));
            b.Controls.Find("gridControl1", true).Single().Controls.OfType<DataGridView>().Single().Rows[0].Cells[1].Value = "";
            ((Button)Dialogs.Find(b, "saveButton")).PerformClick();
            // Emptying B's value drops B's row, and A's row stays.
            Assert.Equal("红", Assert.Single(All<ProductProperty>()).Value);
        }
    }
}
