/*
 * Exercises customer transfer and memo sharing by switching ServiceFactory.Default.EmployeeID
 * between Alice and Bob and checking what each employee sees.
 */
using System;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Xunit;

namespace Rennoria.Tests.Services
{
    public class TransferShareTests : ServiceTestBase
    {
        [Fact]
        public void Transfer_HandsACustomerToAnotherEmployee_AndNotifiesThem_ButNotOneOwnedByAnother()
        {
            var customers = Service(f => f.GetCustomerService());
            var id = Guid.NewGuid();
            customers.Add(new Customer { ID = id, Name = "Acme" });

            // Once transferred, Bob owns the customer, so Alice's list is empty and her second
            // transfer of it fails.
            Assert.True(customers.Transfer(typeof(Customer).FullName, new[] { id }, bob.ID).Success);

            Assert.Empty(customers.List().Results);
            Assert.False(customers.Transfer(typeof(Customer).FullName, new[] { id }, alice.ID).Success);
            ServiceFactory.Default.EmployeeID = bob.ID;
            // Bob sees the name prefixed with Alice's tag and gets a notification with the
            // transfer title.
            Assert.Equal("[Alice转交]Acme", customers.GetEntity(id).Result.Name);
            Assert.Contains(Service(f => f.GetNotificationService()).List().Results, n => n.Title == "客户转交");
        }

        [Fact]
        public void Share_ShowsAMemoReadOnlyToAnotherEmployee_UntilCancelled()
        {
            var memos = Service(f => f.GetMemoService());
            var shares = (ISharableObjectService)memos;
            var id = Guid.NewGuid();
            memos.Add(new Memo { ID = id, Title = "Plan" });

            Assert.True(memos.Share(typeof(Memo).FullName, new[] { id }, bob.ID).Success);
            // The share record names Bob as the recipient.
            Assert.Equal(bob.ID, Assert.Single(shares.GetSharedEntities("Memo", id).Results).To);

            ServiceFactory.Default.EmployeeID = bob.ID;
            var shared = Assert.Single(memos.List().Results);
            Assert.Equal("[Alice共享]Plan", shared.Title);
            // Bob's shared copy is read-only, so saving it fails.
            Assert.False(memos.Save(shared).Success);

            ServiceFactory.Default.EmployeeID = alice.ID;
            // The owner cancels the share as Alice, which restores the untagged title and leaves
            // Bob's list empty.
            Assert.True(shares.CancelShare(id).Success);
            Assert.Equal("Plan", memos.GetEntity(id).Result.Title);
            ServiceFactory.Default.EmployeeID = bob.ID;
            Assert.Empty(memos.List().Results);
        }
    }
}
