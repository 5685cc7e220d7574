using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NBear.Data;
using Rennoria.App;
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
    /// Deals, orders and custom fields through their screens, on a database holding a customer and
    /// two products.
    /// </summary>
    [Collection("WinForms")]
    public sealed class DealsAndOrdersTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();
        readonly Customer customer = new Customer { ID = Guid.NewGuid(), Name = "华东贸易" };

        public DealsAndOrdersTests()
        {
            TestDatabase.Execute(db.ConnectionString, File.ReadAllText(TestDatabase.DataFile("Rennoria.MySql.Seed.sql")));
            GlobalVar.AppInfo = new ApplicationInfo { AppStartupPath = AppDomain.CurrentDomain.BaseDirectory, DataStorePath = Path.Combine(Path.GetTempPath(), db.Name) };
            ServiceFactory.SetDefault(ServiceFactory.CreateLocal(DatabaseType.MySql, db.ConnectionString));
            ServiceFactory.Default.GetCustomerService().Add(customer);
            ServiceFactory.Default.GetProductService().Add(new Product { ID = Guid.NewGuid(), No = "P-01", Name = "打印机", Price = 1200m });
            ServiceFactory.Default.GetProductService().Add(new Product { ID = Guid.NewGuid(), No = "P-02", Name = "硒鼓", Price = 150m });
        }

        public void Dispose()
        {
            db.Dispose();
        }

        static void Pick<TQuery>(Form editor, string buttonEdit, Action<TQuery> check = null) where TQuery : Form
        {
            Dialogs.Answer<TQuery, bool>("btnSelected", () => { ((ButtonEdit)Dialogs.Find(editor, buttonEdit)).PerformClick(); return true; }, check);
        }

        /// <summary>Adds the products through the product query, ticking them all.</summary>
        static void AddProducts(Form editor)
        {
            ToolStripItem add = Dialogs.Find(editor, "gcEdit").Parent.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "添加产品");
            Dialogs.Answer<frmProductQuery, bool>("btnSelected", () => { add.PerformClick(); return true; }, q => ((Button)Dialogs.Find(q, "btnSelect")).PerformClick());
        }

        static T Only<T>(IEntityArrayResult<T> result) where T : IEntity
        {
            return Assert.Single(result.Results);
        }

        [Fact]
        public void Deal_IsAddedForACustomerWithSalesmanAndProducts_EditedAndDeleted_FromTheDealList()
        {
            using (frmBusinessList list = new frmBusinessList())
            {
                list.Show();
                Dialogs.Answer<frmBusinessEdit, bool>("btnSave", () => { ((IToolbarForm)list).Create(); return true; }, f =>
                {
                    Dialogs.Find(f, "textEdit1").Text = "B-001";
                    Pick<frmCustomerQuery>(f, "btnEditCustName");
                    Pick<frmEmployeeQuery>(f, "btnEditEmpName");
                    AddProducts(f);
                });
                Business deal = (Business)Only(ServiceFactory.Default.GetBusinessService().List());
                Assert.Equal(new object[] { "B-001", customer.ID, new Guid("a0000000-0000-0000-0000-000000000001") }, new object[] { deal.BizNo, deal.CustomerID, deal.SalesmanID });
                Assert.Equal(new[] { "P-01", "P-02" }, ServiceFactory.Default.GetBusinessService().LoadArray<IBusinessDetail>(deal.ID, "Details").Results.Select(d => ((BusinessDetail)d).Product.No).OrderBy(n => n));
                Assert.Equal("华东贸易", ((DataGridView)Dialogs.Find(list, "gcBusiness").Controls[0]).Rows[0].Cells[2].Value);

                Dialogs.Answer<frmBusinessEdit, bool>("btnSave", () => { ((IToolbarForm)list).Edit(); return true; }, f => Dialogs.Find(f, "textEdit1").Text = "B-002");
                Assert.Equal("B-002", ((Business)Only(ServiceFactory.Default.GetBusinessService().List())).BizNo);

                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((IToolbarForm)list).Delete(); return true; });
                Assert.Empty(ServiceFactory.Default.GetBusinessService().List().Results);
                Assert.Empty(ServiceFactory.Default.GetBusinessDetailService().List().Results);
            }
        }

        [Fact]
        public void Order_IsAddedWithTwoProductLinesAmountsAndStatuses_EditedAndDeleted_FromTheOrderList()
        {
            using (frmOrderList list = new frmOrderList())
            {
                list.Show();
                Dialogs.Answer<frmOrderEdit, bool>("btnSave", () => { ((IToolbarForm)list).Create(); return true; }, f =>
                {
                    Dialogs.Find(f, "textEdit1").Text = "SO-001";
                    Pick<frmCustomerQuery>(f, "btnEditCustName");
                    AddProducts(f);
                    ((LookUpEdit)Dialogs.Find(f, "lookUpEdit2")).EditValue = (int)MoneyStatus.PartlyReceived;
                    ((LookUpEdit)Dialogs.Find(f, "lookUpEdit3")).EditValue = (int)InvoiceStatus.Invoiced;
                    Dialogs.Find(f, "txtAdvance").Text = "350";
                });
                Order order = (Order)Only(ServiceFactory.Default.GetOrderService().List());
                Assert.Equal(new object[] { "SO-001", customer.ID, 1350m, 350m, 1000m, MoneyStatus.PartlyReceived, InvoiceStatus.Invoiced },
                    new object[] { order.OrderNo, order.CustomerID, order.Amount, order.ReceivedMoney, order.NotReceivedMoney, order.MoneyStatus, order.InvoiceStatus });
                Assert.Equal(2, ServiceFactory.Default.GetOrderService().LoadArray<IOrderDetail>(order.ID, "OrderDetails").Results.Count());
                Assert.Equal("部分收款", ((DataGridView)Dialogs.Find(list, "grcOrder").Controls[0]).Rows[0].Cells[8].Value);

                Dialogs.Answer<frmOrderEdit, bool>("btnSave", () => { ((IToolbarForm)list).Edit(); return true; }, f => ((LookUpEdit)Dialogs.Find(f, "lookUpEdit1")).EditValue = (int)OrderStatus.Finished);
                Assert.Equal("已完成", ((Order)Only(ServiceFactory.Default.GetOrderService().List())).OrderStatusText);

                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((IToolbarForm)list).Delete(); return true; });
                Assert.Empty(ServiceFactory.Default.GetOrderService().List().Results);
                Assert.Empty(ServiceFactory.Default.GetOrderDetailService().List().Results);
            }
        }

        [Fact]
        public void CustomField_DefinedOnTheNavigationItemsScreen_IsShownAndFilledOnTheDealEditor()
        {
            using (CustomFieldForm form = new CustomFieldForm())
            {
                form.Show();
                DataGridView grid = (DataGridView)Dialogs.Find(form, "gridControl1").Controls[0];
                grid.Rows[1].Cells[1].Value = "合同号";
                ((Button)Dialogs.Find(form, "simpleButton1")).PerformClick();
            }
            using (frmBusinessList list = new frmBusinessList())
            {
                list.Show();
                Dialogs.Answer<frmBusinessEdit, bool>("btnSave", () => { ((IToolbarForm)list).Create(); return true; }, f =>
                {
                    Assert.False(Dialogs.Find(f, "textEdit4").Visible);
                    Assert.Contains(Dialogs.Find(f, "textEdit5").Parent.Controls.OfType<LabelControl>(), l => l.Visible && l.Text == "合同号");
                    Dialogs.Find(f, "textEdit1").Text = "B-003";
                    Dialogs.Find(f, "textEdit5").Text = "HT-9";
                    Pick<frmCustomerQuery>(f, "btnEditCustName");
                });
            }
            Assert.Equal("HT-9", ((Business)Only(ServiceFactory.Default.GetBusinessService().List())).CustomField2);
        }
    }
}
