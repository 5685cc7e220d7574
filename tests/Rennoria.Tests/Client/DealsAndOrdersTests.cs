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
        /// <summary>
        /// Each test gets its own database, disposed in Dispose, so every service list below starts
        /// with only the rows that test adds.
        /// </summary>
        readonly TestDatabase db = new TestDatabase();
        readonly Customer customer = new Customer { ID = Guid.NewGuid(), Name = "华东贸易" };
        readonly Product printer = new Product { ID = Guid.NewGuid(), No = "P-01", Name = "打印机", Price = 1200m };

        public DealsAndOrdersTests()
        {
            db.StartClient();
            ServiceFactory.Default.GetCustomerService().Add(customer);
            ServiceFactory.Default.GetProductService().Add(printer);
            // The prices add up to the order amount the order test expects: 1200 + 150 = 1350.
            ServiceFactory.Default.GetProductService().Add(new Product { ID = Guid.NewGuid(), No = "P-02", Name = "硒鼓", Price = 150m });
        }

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>Adds the products through the product query, ticking them all.</summary>
        static void AddProducts(Form editor)
        {
            // The 添加产品 button is on the one ToolStrip beside the gcEdit grid, reached through the
            // grid's parent. Single throws unless there is exactly one such strip and one such
            // item.
            ToolStripItem add = Dialogs.Find(editor, "gcEdit").Parent.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "添加产品");
            Dialogs.Answer<frmProductQuery, bool>("btnSelected", () => { add.PerformClick(); return true; }, q => ((Button)Dialogs.Find(q, "btnSelect")).PerformClick());
        }

        static T Only<T>(IEntityArrayResult<T> result) where T : IEntity
        {
            // Assert.Single fails the test unless exactly one row is listed, so callers check the
            // count and get the row in one step.
            return Assert.Single(result.Results);
        }

        /// <summary>The customer workspace, as the main window opens it, with the given related tab in use.</summary>
        static HumanResourceCustomerForm Workspace(string tab, out DataGridView rows)
        {
            HumanResourceCustomerForm workspace = new HumanResourceCustomerForm();
            workspace.Show();
            // The workspace must hold exactly one XtraTabControl among all its nested controls.
            DevExpress.XtraTab.XtraTabControl tabs = Descendants(workspace).OfType<DevExpress.XtraTab.XtraTabControl>().Single();
            DevExpress.XtraTab.XtraTabPage page = tabs.TabPages.Single(p => p.Text == tab);
            tabs.SelectedTabPage = page;
            DevExpress.XtraGrid.GridControl grid = page.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single();
            // Besides selecting the page, the tab's grid view is set as the focused one before the
            // tests drive Create, Edit and Delete on the workspace.
            workspace.SetFocusedGridView((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView);
            // The grid's first child control is the row view that the tests read cells from.
            rows = (DataGridView)grid.Controls[0];
            return workspace;
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            // Depth-first, with each control before its own children. It recurses once for each
            // level of nesting.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void Deal_IsAddedForTheCustomerWithSalesmanAndProducts_EditedAndDeleted_FromTheCustomersDealsTab()
        {
            DataGridView deals;
            using (HumanResourceCustomerForm workspace = Workspace("商机", out deals))
            {
                Dialogs.Answer<frmBusinessEdit, bool>("btnSave", () => { ((IToolbarForm)workspace).Create(); return true; }, f =>
                {
                    // The editor opens with the workspace's customer already filled in.
                    Assert.Equal("华东贸易", Dialogs.Find(f, "btnEditCustName").Text);
                    Dialogs.Find(f, "textEdit1").Text = "B-001";
                    // A double-click picks the query's first employee row, and btnClose then
                    // closes the query.
                    Dialogs.Answer<frmEmployeeQuery, bool>("btnClose", () => { ((ButtonEdit)Dialogs.Find(f, "btnEditEmpName")).PerformClick(); return true; },
                        q => DoubleClick((DataGridView)Dialogs.Find(q, "grcEmployeeList").Controls[0]));
                    AddProducts(f);
                });
                Business deal = (Business)Only(ServiceFactory.Default.GetBusinessService().List());
                // The salesman is the first employee row, which holds the ID the other fixtures
                // call Admin.
                Assert.Equal(new object[] { "B-001", customer.ID, new Guid("a0000000-0000-0000-0000-000000000001") }, new object[] { deal.BizNo, deal.CustomerID, deal.SalesmanID });
                // Sorted, because the order in which detail lines load is not part of the rule.
                Assert.Equal(new[] { "P-01", "P-02" }, ServiceFactory.Default.GetBusinessService().LoadArray<IBusinessDetail>(deal.ID, "Details").Results.Select(d => ((BusinessDetail)d).Product.No).OrderBy(n => n));
                // The tab's grid shows the new deal without reopening the workspace.
                Assert.Equal("B-001", deals.Rows[0].Cells[0].Value);

                Dialogs.Answer<frmBusinessEdit, bool>("btnSave", () => { ((IToolbarForm)workspace).Edit(); return true; }, f => Dialogs.Find(f, "textEdit1").Text = "B-002");
                Assert.Equal("B-002", ((Business)Only(ServiceFactory.Default.GetBusinessService().List())).BizNo);

                // Delete asks for confirmation through a MessageDlg, answered with btnOk. The
                // deal's detail rows go with it.
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((IToolbarForm)workspace).Delete(); return true; });
                Assert.Empty(ServiceFactory.Default.GetBusinessService().List().Results);
                Assert.Empty(ServiceFactory.Default.GetBusinessDetailService().List().Results);
            }
        }

        /// <summary>A double-click on the grid's first row, as the user gives it.</summary>
        static void DoubleClick(DataGridView grid)
        {
            // OnCellDoubleClick is protected, so it is invoked by reflection on cell (0, 0). This
            // raises the grid's CellDoubleClick handlers as a user's double-click would.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
        }

        [Fact]
        public void Order_IsAddedWithTwoProductLinesAmountsAndStatuses_EditedAndDeleted_FromTheCustomersOrdersTab_AndIsNoDeal()
        {
            Property colour = new Property { ID = Guid.NewGuid(), Name = "颜色" };
            ServiceFactory.Default.GetPropertyService().Add(colour);
            // Only the printer has a value for this property, so the order should hold exactly one
            // copied OrderProductProperty.
            ServiceFactory.Default.GetProductPropertyService().Add(new ProductProperty { ProductID = printer.ID, PropertyID = colour.ID, Value = "黑" });
            DataGridView orders;
            using (HumanResourceCustomerForm workspace = Workspace("订单", out orders))
            {
                Dialogs.Answer<frmOrderEdit, bool>("btnSave", () => { ((IToolbarForm)workspace).Create(); return true; }, f =>
                {
                    Dialogs.Find(f, "textEdit1").Text = "SO-001";
                    AddProducts(f);
                    ((LookUpEdit)Dialogs.Find(f, "lookUpEdit2")).EditValue = (int)MoneyStatus.PartlyReceived;
                    ((LookUpEdit)Dialogs.Find(f, "lookUpEdit3")).EditValue = (int)InvoiceStatus.Invoiced;
                    // With the 1350 amount, an advance of 350 leaves 1350 - 350 = 1000 not
                    // received.
                    Dialogs.Find(f, "txtAdvance").Text = "350";
                });
                Order order = (Order)Only(ServiceFactory.Default.GetOrderService().List());
                Assert.Equal(new object[] { "SO-001", customer.ID, 1350m, 350m, 1000m, MoneyStatus.PartlyReceived, InvoiceStatus.Invoiced },
                    new object[] { order.OrderNo, order.CustomerID, order.Amount, order.ReceivedMoney, order.NotReceivedMoney, order.MoneyStatus, order.InvoiceStatus });
                Assert.Equal(2, ServiceFactory.Default.GetOrderService().LoadArray<IOrderDetail>(order.ID, "OrderDetails").Results.Count());
                Assert.Equal("黑", ((OrderProductProperty)Only(ServiceFactory.Default.GetOrderProductPropertyService().List())).Value);
                Assert.Equal("SO-001", orders.Rows[0].Cells[0].Value);

                // Only the order status changes. The money and invoice statuses keep the values
                // set at creation, as the texts below check.
                Dialogs.Answer<frmOrderEdit, bool>("btnSave", () => { ((IToolbarForm)workspace).Edit(); return true; }, f => ((LookUpEdit)Dialogs.Find(f, "lookUpEdit1")).EditValue = (int)OrderStatus.Finished);
                order = (Order)Only(ServiceFactory.Default.GetOrderService().List());
                Assert.Equal(new[] { "已完成", "部分收款", "已开票" }, new[] { order.OrderStatusText, order.MoneyStatusText, order.InvoiceStatusText });

                DataGridView deals;
                // A second workspace on the deals tab must list nothing, so the order is not
                // counted as a deal.
                using (HumanResourceCustomerForm dealsTab = Workspace("商机", out deals))
                {
                    Assert.Equal(0, deals.Rows.Count);
                }

                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((IToolbarForm)workspace).Delete(); return true; });
                Assert.Empty(ServiceFactory.Default.GetOrderService().List().Results);
                Assert.Empty(ServiceFactory.Default.GetOrderDetailService().List().Results);
            }
        }

        [Fact]
        public void DealAndOrderLists_ShowTheirRows_ByTheirFilters_AndTheDealListLeavesOrdersOut()
        {
            ServiceFactory.Default.GetBusinessService().Add(new Business { BizNo = "B-1", BizDate = DateTime.Today.AddYears(-1), CustomerID = customer.ID, Status = 1 });
            // The order carries a BizNo as a deal does, yet the deal list must still show only
            // B-1.
            ServiceFactory.Default.GetOrderService().Add(new Order { OrderNo = "SO-1", BizNo = "SO-1", BizDate = DateTime.Today, OrderDate = DateTime.Today, CustomerID = customer.ID, Status = (int)OrderStatus.Executing });
            using (frmBusinessList deals = new frmBusinessList())
            {
                deals.Show();
                DataGridView rows = (DataGridView)Dialogs.Find(deals, "gcBusiness").Controls[0];
                Assert.Equal("B-1", Assert.Single(rows.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
                ((ComboBoxEdit)Dialogs.Find(deals, "cbNoIndex")).SelectedIndex = 4;
                Assert.Equal(0, rows.Rows.Count);
            }
            using (frmOrderList orders = new frmOrderList())
            {
                orders.Show();
                DataGridView rows = (DataGridView)Dialogs.Find(orders, "grcOrder").Controls[0];
                Assert.Equal("执行中", Assert.Single(rows.Rows.Cast<DataGridViewRow>()).Cells[7].Value);
                ((ComboBoxEdit)Dialogs.Find(orders, "comboBoxEdit1")).SelectedIndex = 1 + (int)OrderStatus.Finished;
                Assert.Equal(0, rows.Rows.Count);
            }
        }

        [Fact]
        public void DealEditor_RefusesADealWithNoCustomer_UntilOneIsPickedByQuery()
        {
            using (frmBusinessEdit editor = new frmBusinessEdit())
            {
                ((IEditor)editor).IsAdding = true;
                ((IEditor)editor).CurrentObject = new Business();
                // IsAdding and CurrentObject are set before Show, as the editor's callers do.
                editor.Show();
                Dialogs.Find(editor, "textEdit1").Text = "B-009";
                string message = null;
                // The memo text of the refusal is read before btnOk closes the message box.
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(editor, "btnSave")).PerformClick(); return true; }, m => message = Dialogs.Find(m, "memoEdit1").Text);
                Assert.Equal("请选择客户。", message);
                // A refused save writes nothing.
                Assert.Empty(ServiceFactory.Default.GetBusinessService().List().Results);

                Dialogs.Answer<frmCustomerQuery, bool>("btnClose", () => { ((ButtonEdit)Dialogs.Find(editor, "btnEditCustName")).PerformClick(); return true; }, q =>
                {
                    // Part of the name is enough for the query to find the customer.
                    Dialogs.Find(q, "edtFieldTextValue").Text = "华东";
                    ((Button)Dialogs.Find(q, "btnQuery")).PerformClick();
                    DoubleClick((DataGridView)Dialogs.Find(q, "grcCustomerList").Controls[0]);
                });

                // The box shows only what the picker chose: typing and clearing leave it as it is.
                TextBox box = Dialogs.Find(editor, "btnEditCustName").Controls.OfType<TextBox>().Single();
                box.SelectAll();
                // Keys go in as WM_CHAR messages through the protected WndProc, a backspace first,
                // so they take the path of real typing rather than a Text assignment.
                foreach (char key in "\b某公司")
                {
                    object[] typed = { Message.Create(box.Handle, 0x0102 /* WM_CHAR */, (IntPtr)key, IntPtr.Zero) };
                    typeof(TextBox).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, typed);
                }
                Assert.Equal("华东贸易", box.Text);
                ((Button)Dialogs.Find(editor, "btnSave")).PerformClick();
                // Once a customer has been picked, the same save succeeds.
                Assert.Equal(customer.ID, ((Business)Only(ServiceFactory.Default.GetBusinessService().List())).CustomerID);
            }
        }

        [Fact]
        public void AdvancedQuery_FindsTheDealsOfACustomerAndSalesman()
        {
            IBusinessService<IBusiness> deals = ServiceFactory.Default.GetBusinessService();
            Guid admin = new Guid("a0000000-0000-0000-0000-000000000001");
            deals.Add(new Business { BizNo = "B-1", BizDate = DateTime.Today, CustomerID = customer.ID, SalesmanID = admin });
            // B-2 has the customer but no salesman, so the query must match on both to return only
            // B-1.
            deals.Add(new Business { BizNo = "B-2", BizDate = DateTime.Today, CustomerID = customer.ID });
            using (frmBusinessAdvancedQuery query = new frmBusinessAdvancedQuery())
            {
                query.Show();
                Dialogs.Find(query, "edtCustomer").Text = "华东";
                Dialogs.Find(query, "edtSalesman").Text = "管理员";
                ((Button)Dialogs.Find(query, "btnOK")).PerformClick();
                Assert.Equal("B-1", Assert.Single(query.Results).BizNo);
            }
        }

        [Fact]
        public void CustomField_DefinedOnTheNavigationItemsScreen_IsShownAndFilledOnTheDealEditor()
        {
            using (CustomFieldForm form = new CustomFieldForm())
            {
                form.Show();
                DataGridView grid = (DataGridView)Dialogs.Find(form, "gridControl1").Controls[0];
                // This names the field in row 1. The editor should then show it at textEdit5, and
                // the value should land in CustomField2.
                grid.Rows[1].Cells[1].Value = "合同号";
                ((Button)Dialogs.Find(form, "simpleButton1")).PerformClick();
            }
            DataGridView deals;
            using (HumanResourceCustomerForm workspace = Workspace("商机", out deals))
            {
                Dialogs.Answer<frmBusinessEdit, bool>("btnSave", () => { ((IToolbarForm)workspace).Create(); return true; }, f =>
                {
                    // The unnamed field of row 0 stays hidden.
                    Assert.False(Dialogs.Find(f, "textEdit4").Visible);
                    Assert.Contains(Dialogs.Find(f, "textEdit5").Parent.Controls.OfType<LabelControl>(), l => l.Visible && l.Text == "合同号");
                    Dialogs.Find(f, "textEdit1").Text = "B-003";
                    Dialogs.Find(f, "textEdit5").Text = "HT-9";
                });
            }
            Assert.Equal("HT-9", ((Business)Only(ServiceFactory.Default.GetBusinessService().List())).CustomField2);
        }

        [Fact]
        public void CustomField_OneClickOnAnEntity_ShowsAndSavesThatEntitysOwnFields()
        {
            using (CustomFieldForm form = new CustomFieldForm())
            {
                form.Show();
                TreeView tree = (TreeView)Dialogs.Find(form, "treeList1").Controls[0];
                DataGridView grid = (DataGridView)Dialogs.Find(form, "gridControl1").Controls[0];
                Action<TreeNode> click = node =>
                {
                    System.Drawing.Rectangle at = node.Bounds;
                    // The point is 2 pixels in from the node's left edge and halfway down its
                    // height. OnMouseDown followed by OnClick is the single click the form reacts
                    // to.
                    MouseEventArgs down = new MouseEventArgs(MouseButtons.Left, 1, at.X + 2, at.Y + at.Height / 2, 0);
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tree, new object[] { down });
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tree, new object[] { EventArgs.Empty });
                };
                click(tree.Nodes[1]);
                // After a click on node 1, exactly one label starting with 订单： is shown.
                Assert.Single(Descendants(form).OfType<LabelControl>(), l => l.Text.StartsWith("订单："));
                click(tree.Nodes[2]);
                // The grid's new-row line is not counted among the node's 12 fields.
                Assert.Equal(12, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                grid.Rows[0].Cells[1].Value = "籍贯";
                ((Button)Dialogs.Find(form, "simpleButton1")).PerformClick();
            }
            // Only the fields of the clicked entity are saved, as one CustomField for
            // HumanResource.
            CustomField saved = (CustomField)Assert.Single(ServiceFactory.Default.GetCustomFieldService().List().Results);
            Assert.Equal("HumanResource", saved.TableName);
            Assert.Equal("籍贯", Assert.Single(saved.Data).DisplayName);
        }
    }
}
