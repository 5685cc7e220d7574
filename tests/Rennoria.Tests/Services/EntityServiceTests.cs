using System;
using System.Data.Common;
using System.Linq;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Services;
using Xunit;

namespace Rennoria.Tests.Services
{
    public class EntityServiceTests : ServiceTestBase
    {
        /// <summary>Checks each added customer: OnAdd writes a memo, AfterAdd refuses the name "bad".</summary>
        class CheckedCustomerService : CustomerService
        {
            /// <summary>
            /// This runs inside Add's transaction before the insert, and the memo it sets is saved.
            /// </summary>
            protected override void OnAdd(ref Customer entity, DbTransaction trans)
            {
                entity.Memo = "checked";
            }

            /// <summary>
            /// Throwing here comes after the insert, so Add has to roll that row back.
            /// </summary>
            protected override void AfterAdd(Customer entity, DbTransaction trans)
            {
                if (entity.Name == "bad") throw new InvalidOperationException("bad");
            }
        }

        [Fact]
        public void FactoryCustomerServiceAddsAndLists()
        {
            var customers = ServiceFactory.Default.GetCustomerService();

            Assert.True(customers.Add(new Customer { Name = "Acme" }).Success);

            Assert.Contains(customers.List().Results, c => c.Name == "Acme");
        }

        [Fact]
        public void AddSaveGetDelete_KeepAnEmployeesRowsFromAnother()
        {
            var customers = Service(f => f.GetCustomerService());
            var id = Guid.NewGuid();
            Assert.True(customers.Add(new Customer { ID = id, Name = "Acme" }).Success);
            var added = customers.GetEntity(id).Result;
            // Add stamps the current employee, alice, on the new customer.
            Assert.Equal(alice.ID, added.EmployeeID);
            added.Name = "Acme Ltd";
            Assert.True(customers.Save(added).Success);
            Assert.Equal("Acme Ltd", customers.GetEntity(id).Result.Name);

            // Switching the factory's employee hides alice's rows from bob: Get fails, List is
            // empty and Delete throws.
            ServiceFactory.Default.EmployeeID = bob.ID;
            Assert.False(customers.GetEntity(id).Success);
            Assert.Empty(customers.List().Results);
            Assert.Throws<InvalidOperationException>(() => customers.Delete(id));
            // Employees are not filtered by owner, so bob still sees both employees.
            Assert.Equal(2, Service(f => f.GetEmployeeService()).List().Results.Count());

            ServiceFactory.Default.EmployeeID = alice.ID;
            Assert.True(customers.Delete(id).Success);
            Assert.False(customers.GetEntity(id).Success);
        }

        [Fact]
        public void Add_RunsOnAddInItsTransaction_AndRollsBackWhenAfterAddFails()
        {
            var customers = new CheckedCustomerService();
            Guid good = Guid.NewGuid(), bad = Guid.NewGuid();

            Assert.True(customers.Add(new Customer { ID = good, Name = "good" }).Success);
            // A failing Add reports failure instead of throwing.
            Assert.False(customers.Add(new Customer { ID = bad, Name = "bad" }).Success);

            Assert.Equal("checked", customers.GetEntity(good).Result.Memo);
            // The row inserted by the failed Add was rolled back.
            Assert.False(customers.GetEntity(bad).Success);
        }

        [Fact]
        public void AddRange_ReportsBadRows_WithAndWithoutATransaction()
        {
            var customers = new CheckedCustomerService();
            var gateway = ServiceFactory.Default.CreateGateway();
            Guid one = Guid.NewGuid(), bad = Guid.NewGuid(), two = Guid.NewGuid(), three = Guid.NewGuid();

            // Without a transaction each row stands alone: bad is rolled back and two is still
            // added after it. Item1 counts the added rows and Item2 names the refused ones.
            var separate = customers.AddRange(new ICustomer[] { new Customer { ID = one, Name = "one" }, new Customer { ID = bad, Name = "bad" }, new Customer { ID = two, Name = "two" } }, false).Result;
            Assert.Equal(2, separate.Item1);
            Assert.Equal(new[] { "bad" }, separate.Item2);
            Assert.Null(gateway.Find<Customer>(bad));
            Assert.NotNull(gateway.Find<Customer>(two));

            // The second row reuses one's ID and is refused by name. three is still kept, and one
            // keeps its old name.
            var together = customers.AddRange(new ICustomer[] { new Customer { ID = three, Name = "three" }, new Customer { ID = one, Name = "same key" } }, true).Result;
            Assert.Equal(1, together.Item1);
            Assert.Equal(new[] { "same key" }, together.Item2);
            Assert.Equal("three", gateway.Find<Customer>(three).Name);
            Assert.Equal("one", gateway.Find<Customer>(one).Name);
        }

        [Fact]
        public void MemoGetEntity_LeavesOutTheBody_WhichLoadReads()
        {
            var memos = Service(f => f.GetMemoService());
            var id = Guid.NewGuid();
            memos.Add(new Memo { ID = id, Title = "Plan", Content = "body" });

            // GetEntity leaves Content null, and Load reads that single column by name.
            Assert.Null(memos.GetEntity(id).Result.Content);
            Assert.Equal("body", memos.Load<string>(id, "Content").Result);

            ServiceFactory.Default.EmployeeID = bob.ID;
            // For another employee, Load gives a null Result rather than the body.
            Assert.Null(memos.Load<string>(id, "Content").Result);
            ServiceFactory.Default.EmployeeID = alice.ID;
        }

        [Fact]
        public void SearchAndListWithFields_ReturnTheCurrentEmployeesRows()
        {
            var customers = Service(f => f.GetCustomerService());
            customers.Add(new Customer { Name = "Acme", Website = "acme.cn" });
            customers.Add(new Customer { Name = "Beta", Website = "beta.cn" });
            ServiceFactory.Default.EmployeeID = bob.ID;
            customers.Add(new Customer { Name = "Acme" });
            ServiceFactory.Default.EmployeeID = alice.ID;

            // Search sees only the current employee's rows, so bob's Acme is not matched.
            Assert.Equal("acme.cn", Assert.Single(customers.Search(Customer._.Name == "Acme").Results).Website);

            // Only the named columns are filled, so Website stays null.
            var listed = customers.ListWithFields("[Customer].[ID]", "[Customer].[Name]").Results.ToArray();
            Assert.Equal(new[] { "Acme", "Beta" }, listed.Select(c => c.Name).OrderBy(n => n));
            Assert.All(listed, c => Assert.Null(c.Website));
        }

        [Fact]
        public void CustomerLoadArray_SeedsOneVisitCurve_AndDropsDealsThatAreOrders()
        {
            var customers = Service(f => f.GetCustomerService());
            Guid id = Guid.NewGuid(), deal = Guid.NewGuid();
            customers.Add(new Customer { ID = id, Name = "Acme" });

            // Adding a customer seeds one visit curve. Reading it twice checks that reading
            // doesn't seed another.
            Assert.Equal(id, Assert.Single(customers.LoadArray<IVisitCurve>(id, "VisitCurves").Results).CustomerID);
            Assert.Single(customers.LoadArray<IVisitCurve>(id, "VisitCurves").Results);

            Service(f => f.GetBusinessService()).Add(new Business { ID = deal, CustomerID = id, BizNo = "B-1", BizDate = DateTime.Today });
            // The order belongs to the same customer, yet it must not show up among Businesses.
            Service(f => f.GetOrderService()).Add(new Order { CustomerID = id, BizNo = "B-2", BizDate = DateTime.Today, OrderNo = "SO-1", OrderDate = DateTime.Today });
            Assert.Equal(deal, Assert.Single(customers.LoadArray<IBusiness>(id, "Businesses").Results).ID);

            ServiceFactory.Default.EmployeeID = bob.ID;
            // Businesses of another employee's customer are not returned.
            Assert.Empty(customers.LoadArray<IBusiness>(id, "Businesses").Results);
            ServiceFactory.Default.EmployeeID = alice.ID;
        }
    }
}
