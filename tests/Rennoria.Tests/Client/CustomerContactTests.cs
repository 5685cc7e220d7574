using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NBear.Data;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Tests.Components;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Client
{
    /// <summary>
    /// The customer and contact workspaces (客户管理, 人脉资源) as the main window opens them.
    /// </summary>
    [Collection("WinForms")]
    public sealed class CustomerContactTests : IDisposable
    {
        static readonly Guid Admin = new Guid("a0000000-0000-0000-0000-000000000001");
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs on its own database,
        /// disposed after it.
        /// </summary>
        readonly TestDatabase db = new TestDatabase();
        readonly MainForm2 main;

        public CustomerContactTests()
        {
            db.StartClient();
            ServiceFactory.Default.EmployeeID = Admin;
            main = MainForm2.GetInstance();
            main.Show();
        }

        public void Dispose()
        {
            // The window goes before the database it reads from.
            main.Dispose();
            db.Dispose();
        }

        HumanResourceCustomerForm Open(string caption)
        {
            TreeView tree = main.NavBar.Controls.OfType<TreeView>().Single();
            // Only second-level nodes are searched, so group captions never match. Single throws
            // unless exactly one item has the caption.
            TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Text == caption);
            // Calls NavBarControl's non-public Click with the node as its only argument, the same
            // path a user's click takes.
            typeof(DevExpress.XtraNavBar.NavBarControl).GetMethod("Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.NavBar, new object[] { node });
            // Pumps pending messages so the tab created by the click is the active MDI child
            // before it is read.
            Application.DoEvents();
            return (HumanResourceCustomerForm)main.ActiveMdiChild;
        }

        /// <summary>
        /// Walks up the base types because GetField with NonPublic does not return private fields
        /// declared on a base class. Throws MissingFieldException when no type in the chain has the
        /// field.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Runs <paramref name="action"/>, which opens the dialog TForm; fills it, then clicks its button.</summary>
        static void Edit<TForm>(Action action, string button, Action<TForm> fill) where TForm : Form
        {
            Dialogs.Answer<TForm, bool>(button, () => { action(); return true; }, fill);
        }

        static void AddCustomer(HumanResourceCustomerForm form, string name)
        {
            Edit<ContactEditorForm>(((IToolbarForm)form).Create, "simpleButton1", f => { Dialogs.Find(f, "textEdit1").Text = name; Dialogs.Find(f, "textEdit4").Text = "010-1"; });
        }

        static void AddContact(HumanResourceCustomerForm form, string name)
        {
            // Create acts on the focused grid view. With gridView2 focused it opens the contact
            // editor for the focused customer instead of the customer editor.
            form.SetFocusedGridView(Field<GridView>(form, "gridView2"));
            Edit<HumanResourceEditor>(((IToolbarForm)form).Create, "simpleButton1", f => { Dialogs.Find(f, "textEdit1").Text = name; Dialogs.Find(f, "textEdit20").Text = "138"; });
        }

        static string[] Names(GridView view)
        {
            // Reads Name by reflection so the same helper serves customer and contact rows.
            // Indexes 0 to RowCount - 1 are the visible rows in display order.
            return Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRow(i).GetType().GetProperty("Name").GetValue(view.GetRow(i), null)).ToArray();
        }

        [Fact]
        public void Workspaces_OpenOnceAsTabs_AndACustomerGetsTwoContacts_OneEdited_TheOtherDeleted()
        {
            HumanResourceCustomerForm customers = Open("客户管理");
            HumanResourceCustomerForm contacts = Open("人脉资源");
            Assert.Same(customers, Open("客户管理"));
            Assert.Same(contacts, Open("人脉资源"));
            // Three tabs: the home page open from start-up plus the two workspaces, each reused on
            // a second click.
            Assert.Equal(3, main.MdiChildren.Length);

            // The contacts workspace was opened last, so the customers tab is brought back to the
            // front before working through it.
            customers.Activate();
            AddCustomer(customers, "Acme");
            AddContact(customers, "Zhang");
            AddContact(customers, "Li");
            GridView gridView2 = Field<GridView>(customers, "gridView2");
            Assert.Equal(new[] { "Li", "Zhang" }, Names(gridView2).OrderBy(n => n));
            // Row order is not relied on, so the row index is looked up by name.
            int zhangRow = Array.IndexOf(Names(gridView2), "Zhang");
            // The mobile number lives on the contact entity that PersonalContactID points to, not
            // on the HumanResource row. .Value throws if the row has no contact.
            Assert.Equal("138", ServiceFactory.Default.GetContactService().GetEntity(((HumanResource)gridView2.GetRow(zhangRow)).PersonalContactID.Value).Result.Mobile);

            gridView2.FocusedRowHandle = zhangRow;
            Edit<HumanResourceEditor>(((IToolbarForm)customers).Edit, "simpleButton1", f =>
            {
                Assert.Equal("138", Dialogs.Find(f, "textEdit20").Text);
                Dialogs.Find(f, "textEdit5").Text = "Manager";
            });
            // Looked up again after the save, as the grid may reload in another order.
            Assert.Equal("Manager", ((HumanResource)gridView2.GetRow(Array.IndexOf(Names(gridView2), "Zhang"))).Position);
            gridView2.FocusedRowHandle = Array.IndexOf(Names(gridView2), "Li");
            // Delete asks for confirmation and btnOk answers it.
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((IToolbarForm)customers).Delete(); return true; });

            HumanResource zhang = (HumanResource)ServiceFactory.Default.GetHuamnResourceService().List().Results.Single();
            // The remaining contact belongs to the customer that was focused when it was added.
            Assert.Equal(new object[] { "Zhang", "Manager", ((Customer)Field<GridView>(customers, "gridView1").GetFocusedRow()).ID }, new object[] { zhang.Name, zhang.Position, zhang.CustomerID });
            // The contacts workspace, told of the change, lists the contact left.
            Assert.Equal(new[] { "Zhang" }, Names(Field<GridView>(contacts, "gridView1")));
        }

        [Fact]
        public void Editors_RefuseAnEmptyName_WithTheFormsMessage()
        {
            HumanResourceCustomerForm customers = Open("客户管理");
            string message = null;
            // simpleButton1 saves and, with the name empty, raises the message; simpleButton2 then
            // closes the editor. The text is captured from memoEdit1 before btnOk dismisses it.
            Dialogs.Answer<ContactEditorForm, bool>("simpleButton2", () => { ((IToolbarForm)customers).Create(); return true; }, f =>
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(f, "simpleButton1")).PerformClick(); return true; }, m => message = Dialogs.Find(m, "memoEdit1").Text));
            Assert.Equal("客户名称不能为空", message);
            Assert.Empty(ServiceFactory.Default.GetCustomerService().List().Results);
        }

        [Fact]
        public void CategoryCombo_ListsTheContactsOfTheChosenCategory()
        {
            IHumanResourceCategoryService<IHumanResourceCategory> categories = ServiceFactory.Default.GetHumanResourceCategoryService();
            HumanResourceCategory friends = new HumanResourceCategory { ID = Guid.NewGuid(), Name = "Friends" };
            Assert.True(categories.Add(friends).Success);
            ServiceFactory.Default.GetHuamnResourceService().Add(new HumanResource { Name = "Wang", CategoryID = friends.ID });
            ServiceFactory.Default.GetHuamnResourceService().Add(new HumanResource { Name = "Zhao" });

            HumanResourceCustomerForm contacts = Open("人脉资源");
            ComboBoxEdit combo = Field<ComboBoxEdit>(contacts, "comboBoxEdit1");
            GridView list = Field<GridView>(contacts, "gridView1");
            Assert.Equal(new[] { "Wang", "Zhao" }, Names(list).OrderBy(n => n));
            combo.SelectedIndex = 2;
            Assert.Equal(new[] { "Wang" }, Names(list));
            combo.SelectedIndex = 0;
            Assert.Empty(Names(list));
        }

        [Fact]
        public void SelectCustomer_PicksOneOnTheCustomerCards_AndFocusesIt()
        {
            HumanResourceCustomerForm customers = Open("客户管理");
            AddCustomer(customers, "Acme");
            AddCustomer(customers, "Beta");
            // Acme is focused first so the final assertion shows the picker moved focus to Beta.
            Field<GridView>(customers, "gridView1").FocusedRowHandle = Array.IndexOf(Names(Field<GridView>(customers, "gridView1")), "Acme");
            Edit<CustomerCardForm>(() => Field<DevExpress.XtraBars.BarButtonItem>(customers, "barButtonItem14").PerformClick(), "simpleButton1", f =>
            {
                // A partial name filters the cards: "Bet" leaves only Beta.
                Dialogs.Find(f, "textEdit1").Text = "Bet";
                ((Button)Dialogs.Find(f, "simpleButton3")).PerformClick();
                Assert.Equal(new[] { "Beta" }, Names(Field<GridView>(f, "gridView1")));
            });
            Assert.Equal("Beta", ((Customer)Field<GridView>(customers, "gridView1").GetFocusedRow()).Name);
        }

        [Fact]
        public void DeletingACustomer_DeletesItsContacts()
        {
            HumanResourceCustomerForm customers = Open("客户管理");
            AddCustomer(customers, "Acme");
            AddContact(customers, "Zhang");
            // The customer grid is focused again so Delete removes the customer rather than its
            // contact.
            customers.SetFocusedGridView(Field<GridView>(customers, "gridView1"));
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((IToolbarForm)customers).Delete(); return true; });
            Assert.Empty(ServiceFactory.Default.GetCustomerService().List().Results);
            Assert.Empty(ServiceFactory.Default.GetHuamnResourceService().List().Results);
        }

        [Fact]
        public void AContactGetsARecord_ARelatedContact_APhoto_AndIsExportedAsACard()
        {
            HumanResourceCustomerForm customers = Open("客户管理");
            AddCustomer(customers, "Acme");
            AddContact(customers, "Zhang");
            AddContact(customers, "Li");
            GridView gridView2 = Field<GridView>(customers, "gridView2");
            gridView2.FocusedRowHandle = 0;
            customers.SetFocusedGridView(gridView2);

            Edit<ContactRecordEditor>(() => Field<DevExpress.XtraBars.BarButtonItem>(customers, "barButtonItem6").PerformClick(), "btnOk", f =>
            {
                ((ComboBoxEdit)Dialogs.Find(f, "comBycontactType")).SelectedIndex = 0;
                Dialogs.Find(f, "txtMemo").Text = "Called about the offer";
            });
            // The records tab loads for the focused customer when it is shown.
            Field<DevExpress.XtraTab.XtraTabControl>(customers, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(customers, "xtraTabPage2");
            Assert.Equal(new[] { "Called about the offer" }, Enumerable.Range(0, Field<GridView>(customers, "gridView3").RowCount).Select(i => ((ContactRecord)Field<GridView>(customers, "gridView3").GetRow(i)).Content));
            IContactRecord record = ServiceFactory.Default.GetContactRecordService().List().Results.Single();
            // Contact type index 0 is stored as "电话".
            Assert.Equal(new object[] { "电话", "Called about the offer", ((HumanResource)gridView2.GetRow(0)).ID }, new object[] { record.Type, record.Content, record.HumanResourceID });

            // Row 0 is focused again before each toolbar action so all three apply to the same
            // contact.
            gridView2.FocusedRowHandle = 0;
            Edit<HumanResourceRelationEditor>(() => Field<DevExpress.XtraBars.BarButtonItem>(customers, "barButtonItem7").PerformClick(), "simpleButton2",
                f => ((CheckedListBox)Dialogs.Find(f, "checkedListBox1")).SetItemChecked(0, true));
            IHumanResourceRelation relation = ServiceFactory.Default.GetHumanResourceRelationService().List().Results.Single();
            Assert.Equal(new[] { ((HumanResource)gridView2.GetRow(0)).ID, ((HumanResource)gridView2.GetRow(1)).ID }, new[] { relation.SourceID, relation.TargetID });

            // Named after this test's database so each run writes its own files.
            string png = Path.Combine(Path.GetTempPath(), db.Name + ".png");
            new System.Drawing.Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            gridView2.FocusedRowHandle = 0;
            Edit<ContactPhotoEditor>(() => Field<DevExpress.XtraBars.BarButtonItem>(customers, "barButtonItem8").PerformClick(), "btnUpLoadCompanyImage",
                f => Dialogs.Find(f, "txtImageLocalLocation").Text = png);
            HumanResource first = (HumanResource)ServiceFactory.Default.GetHuamnResourceService().GetEntity(((HumanResource)gridView2.GetRow(0)).ID).Result;
            // HeadImgPath holds the ID of the stored picture as Guid text. new Guid throws on
            // anything else.
            Assert.Equal(File.ReadAllBytes(png), ServiceFactory.Default.GetPictureService().DownloadFile(new Guid(first.HeadImgPath)).Results.ToArray());

            string folder = Path.Combine(Path.GetTempPath(), db.Name);
            Directory.CreateDirectory(folder);
            Edit<DownloadEditorForm>(() => Field<DevExpress.XtraBars.BarButtonItem>(customers, "barButtonItem15").PerformClick(), "simpleButton3", f =>
            {
                Dialogs.Find(f, "textEdit1").Text = folder;
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(f, "simpleButton2")).PerformClick(); return true; });
            });
            // One vCard per contact, named after the contact. TEL;TYPE=CELL and FN are vCard
            // property lines.
            Assert.Contains("TEL;TYPE=CELL:138", File.ReadAllText(Path.Combine(folder, "Zhang.vcf")));
            Assert.Contains("FN:Li", File.ReadAllText(Path.Combine(folder, "Li.vcf")));
        }
    }
}
