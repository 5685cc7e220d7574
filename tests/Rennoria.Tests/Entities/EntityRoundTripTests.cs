/*
 * Saves entities through an NBear Gateway on a fresh TestDatabase per test and reads them back.
 * The tests check keys set on save, updates of loaded rows, deletes, relations and related lists
 * loaded on first read, and derived notification entities that keep a base Notification row. They
 * also cover reassigned relations saved under their new keys, self joins through an alias, and
 * combined where clauses. The helper Reassign runs the save, reload, change, save, reload cycle
 * that the relation tests share.
 */
using System;
using System.Linq;
using NBear.Common;
using NBear.Data;
using Rennoria.Entities;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Entities
{
    public class EntityRoundTripTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();
        readonly Gateway gateway;

        public EntityRoundTripTests()
        {
            // The gateway uses the test database's connection string directly, without the service
            // factory.
            gateway = new Gateway(db.ConnectionString);
        }

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void CustomerWithAddressIsSavedFoundUpdatedListedWithItsOrderAndDeleted()
        {
            var address = new Address { City = "杭州" };
            // Save fills in the address's ID, which the customer uses right away as its foreign
            // key.
            gateway.Save(address);
            var customer = new Customer { Name = "Acme", AddressID = address.ID, Level = 2 };
            gateway.Save(customer);

            var found = gateway.Find<Customer>(Customer._.Name == "Acme");
            Assert.Equal(customer.ID, found.ID);
            // Address is reached through AddressID after the find.
            Assert.Equal("杭州", found.Address.City);

            found.Level = 5;
            // Saving a found entity updates its row: the reread level is 5.
            gateway.Save(found);
            Assert.Equal(5, gateway.Find<Customer>(customer.ID).Level);

            gateway.Save(new Order { CustomerID = customer.ID, OrderNo = "SO-1", BizNo = "B-1", MoneyStatus = MoneyStatus.Received });
            // The customer's Orders list holds the order saved with its key, and its enum status
            // reads back.
            var orders = gateway.Find<Customer>(customer.ID).Orders.ToArray();
            Assert.Equal("SO-1", Assert.Single(orders).OrderNo);
            Assert.Equal(MoneyStatus.Received, orders[0].MoneyStatus);

            gateway.Delete(found);
            // After the delete, Find gives null because no row matches.
            Assert.Null(gateway.Find<Customer>(Customer._.Name == "Acme"));
        }

        [Fact]
        public void DerivedNotificationKeepsItsCustomerKeyAndItsBaseRow()
        {
            var customer = new Customer { Name = "Beta" };
            gateway.Save(customer);
            var notification = new CustomerNotification { CustomerID = customer.ID, Title = "回访", Date = new DateTime(2024, 5, 6, 9, 30, 0) };
            gateway.Save(notification);

            var found = gateway.Find<CustomerNotification>(CustomerNotification._.CustomerID == customer.ID);
            Assert.Equal(notification.ID, found.ID);
            Assert.Equal("回访", found.Title);
            Assert.Equal(notification.Date, found.Date);
            // Customer is loaded through the saved CustomerID.
            Assert.Equal("Beta", found.Customer.Name);
            // The same ID is found as a plain Notification, so the derived entity keeps a base
            // row.
            Assert.Equal("回访", gateway.Find<Notification>(notification.ID).Title);

            // Assigning another customer also moves the key that is saved.
            var other = new Customer { Name = "Gamma" };
            gateway.Save(other);
            found.Customer = other;
            gateway.Save(found);
            Assert.Equal(other.ID, gateway.Find<CustomerNotification>(notification.ID).CustomerID);

            // A derived entity whose columns are all inherited still has a row of its own.
            var reminder = new CalendarNotification { Title = "开会" };
            gateway.Save(reminder);
            Assert.Equal("开会", gateway.Find<CalendarNotification>(reminder.ID).Title);
        }

        [Fact]
        public void NotificationRelationsReassignedAfterLoadingAreSavedUnderTheirNewKeys()
        {
            HumanResource first = new HumanResource { Name = "张三" }, second = new HumanResource { Name = "李四" };
            Task task = new Task { Title = "拜访", DateStart = DateTime.Today, DateEnd = DateTime.Today }, otherTask = new Task { Title = "回访", DateStart = DateTime.Today, DateEnd = DateTime.Today };
            Employee employee = new Employee { Name = "王五" }, otherEmployee = new Employee { Name = "赵六" };
            // Saving first gives every related row an ID to assign.
            foreach (var e in new Entity[] { first, second, task, otherTask, employee, otherEmployee }) gateway.Save(e);

            // Each case checks that the key column follows the relation assigned on the loaded
            // copy: second, otherTask and otherEmployee replace the first values.
            Assert.Equal(second.ID, Reassign(new BirthdayNotification { Title = "生日", HumanResource = first }, n => n.HumanResource = second).HumanResourceID);
            Assert.Equal(second.ID, Reassign(new HumanResourceNotification { Title = "联系", HumanResource = first }, n => n.HumanResource = second).HumanResourceID);
            Assert.Equal(otherTask.ID, Reassign(new TaskNotification { Title = "任务", Task = task }, n => n.Task = otherTask).TaskID);
            Assert.Equal(otherEmployee.ID, Reassign(new Notification { Title = "提醒", Employee = employee }, n => n.Employee = otherEmployee).EmployeeID);
        }

        /// <summary>
        /// Saves, reloads, applies the change to the loaded copy, saves again and returns a third
        /// load, so the key is read from the database rather than from the object that was
        /// assigned.
        /// </summary>
        T Reassign<T>(T notification, Action<T> reassign) where T : Notification
        {
            gateway.Save(notification);
            var found = gateway.Find<T>(notification.ID);
            reassign(found);
            gateway.Save(found);
            return gateway.Find<T>(notification.ID);
        }

        [Fact]
        public void NoticeNamesItsDepartments_LoadingThemOnFirstRead()
        {
            var sales = new Department { Name = "销售部" };
            gateway.Save(sales);
            var notice = new Notice { Title = "放假" };
            // With no departments, Depts is an empty string, not null.
            Assert.Equal("", notice.Depts);

            notice.RelatedDepartments = new DepartmentArrayList { sales };
            gateway.Save(notice);
            // Read back by FindArray over all rows, the department list loads when Depts is first
            // read, and Depts names it.
            Assert.Equal("销售部", Assert.Single(gateway.FindArray<Notice>(WhereClip.All, OrderByClip.Default)).Depts);
        }

        [Fact]
        public void RelatedListsOfRowsReadInAListLoadOnFirstRead()
        {
            Address address = new Address { City = "苏州" };
            Contact contact = new Contact { Name = "总机" };
            User user = new User { Name = "qian" };
            Right right = new Right { Name = "查看" };
            foreach (var e in new Entity[] { address, contact, user, right }) gateway.Save(e);
            var employee = new Employee { Name = "钱七", AddressID = address.ID, ContactID = contact.ID };
            gateway.Save(employee);
            // Role is saved with its employee and right lists, which are read back below from the
            // FindArray results.
            gateway.Save(new Role { Name = "销售", Employees = new EmployeeArrayList { employee }, Rights = new RightArrayList { right } });
            gateway.Save(new MailTemplate { UserID = user.ID, Subject = "问候" });
            // The settings row is keyed by the employee's ID, which the last check follows back to
            // the employee.
            gateway.Save(new Settings { ID = employee.ID });
            var customer = new Customer { Name = "Delta", EmployeeID = employee.ID };
            gateway.Save(customer);

            var role = Assert.Single(gateway.FindArray<Role>(WhereClip.All, OrderByClip.Default));
            // Each list is read on a row from FindArray, not from Find, and still loads.
            Assert.Equal(employee.ID, Assert.Single(role.Employees.ToArray()).ID);
            Assert.Equal(right.ID, Assert.Single(role.Rights.ToArray()).ID);
            // Address, contact and user list their employees and templates through the keys set on
            // save.
            Assert.Equal(employee.ID, Assert.Single(Assert.Single(gateway.FindArray<Address>(WhereClip.All, OrderByClip.Default)).Employees.ToArray()).ID);
            Assert.Equal(employee.ID, Assert.Single(Assert.Single(gateway.FindArray<Contact>(WhereClip.All, OrderByClip.Default)).Employees.ToArray()).ID);
            Assert.Equal("问候", Assert.Single(Assert.Single(gateway.FindArray<User>(WhereClip.All, OrderByClip.Default)).MailTemplates.ToArray()).Subject);
            // Read two levels down from the customer, the settings row has not loaded its own relations yet.
            Assert.Equal("钱七", gateway.Find<Customer>(customer.ID).Employee.Settings.Employee.Name);
        }

        [Fact]
        public void AssigningARelatedRowSetsItsKey_AndASelfJoinTellsItsAliasApart()
        {
            Calendar meeting = new Calendar { Title = "周会", DateStart = DateTime.Today, DateEnd = DateTime.Today }, review = new Calendar { Title = "复盘", DateStart = DateTime.Today, DateEnd = DateTime.Today };
            HumanResourceCategory friends = new HumanResourceCategory { Name = "朋友" }, family = new HumanResourceCategory { Name = "家人" };
            foreach (var e in new Entity[] { meeting, review, friends, family }) gateway.Save(e);

            var attachment = new CalendarAttachment { Name = "a.doc", Calendar = meeting };
            // Assigning Calendar sets CalendarID at once, before any save.
            Assert.Equal(meeting.ID, attachment.CalendarID);
            gateway.Save(attachment);
            var found = gateway.Find<CalendarAttachment>(attachment.ID);
            found.Calendar = review;
            gateway.Save(found);
            Assert.Equal(review.ID, gateway.Find<CalendarAttachment>(attachment.ID).CalendarID);

            var child = new HumanResourceCategory { Name = "同学", Parent = friends };
            gateway.Save(child);
            // Reloaded before Parent is reassigned, so the saved key comes from a loaded row, as
            // with the attachment.
            child = gateway.Find<HumanResourceCategory>(child.ID);
            child.Parent = family;
            gateway.Save(child);
            Assert.Equal("家人", gateway.Find<HumanResourceCategory>(child.ID).Parent.Name);

            var boss = new Employee { Name = "老板" };
            gateway.Save(boss);
            gateway.Save(new Employee { Name = "职员", ParentID = boss.ID });
            // The alias names a second copy of the employee table, p, so the join on ParentID ==
            // p.ID can filter on the parent's name.
            var parent = Employee.__Alias("p");
            var staff = gateway.From<Employee>().Join(boss.GetEntityConfiguration(), "p", Employee._.ParentID == parent.ID).Where(parent.Name == "老板").ToArray<Employee>();
            // Only the staff row has ParentID set, so it alone matches; the boss has no parent.
            Assert.Equal("职员", Assert.Single(staff).Name);
        }

        [Fact]
        public void WhereClipCombinesAndOrInAndIsNull()
        {
            gateway.Save(new Customer { Name = "a", Level = 1 });
            gateway.Save(new Customer { Name = "b", Level = 1, Website = "b.cn" });
            gateway.Save(new Customer { Name = "c", Level = 2 });
            gateway.Save(new Customer { Name = "d", Level = 3, Website = "d.cn" });

            // Traced: a has level 1 and no website, so it matches; b has a website; c is level 2;
            // d matches through In. Ordered by Name, that gives a, then d.
            var where = (Customer._.Level == 1 && Customer._.Website == null) || Customer._.Name.In(new object[] { "d" });
            var found = gateway.FindArray<Customer>(where, new OrderByClip("Name"));

            Assert.Equal(new[] { "a", "d" }, found.Select(c => c.Name));

            // The calendar columns reached from an attachment's column set query the calendar table.
            var calendar = new Calendar { Title = "周会", DateStart = DateTime.Today, DateEnd = DateTime.Today };
            gateway.Save(calendar);
            Assert.Equal(calendar.ID, gateway.Find<Calendar>(CalendarAttachment._.Calendar.Title == "周会").ID);
        }
    }
}
