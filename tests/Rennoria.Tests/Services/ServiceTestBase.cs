using System;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Tests.Support;
using Xunit;
using DatabaseType = NBear.Data.DatabaseType;

namespace Rennoria.Tests.Services
{
    /// <summary>
    /// These tests switch ServiceFactory.Default (global), so they run one at a time.
    /// </summary>
    [CollectionDefinition("Services", DisableParallelization = true)]
    public class ServicesCollection { }

    /// <summary>
    /// A scratch database behind ServiceFactory.Default, with two employees; Alice is the current one.
    /// </summary>
    [Collection("Services")]
    public abstract class ServiceTestBase : IDisposable
    {
        protected readonly TestDatabase db = new TestDatabase();
        protected readonly Employee alice = new Employee { ID = Guid.NewGuid(), Name = "Alice" };
        protected readonly Employee bob = new Employee { ID = Guid.NewGuid(), Name = "Bob" };

        protected ServiceTestBase()
        {
            ServiceFactory.SetDefault(ServiceFactory.CreateLocal(DatabaseType.MySql, db.ConnectionString));
            var employees = Service(f => f.GetEmployeeService());
            employees.Add(alice);
            employees.Add(bob);
            ServiceFactory.Default.EmployeeID = alice.ID;
        }

        /// <summary>
        /// A service of the default factory. Its pool may hold services made after another test's login,
        /// whose ValidatedKey would filter by that user; here users are told apart by EmployeeID alone.
        /// </summary>
        protected static T Service<T>(Func<ServiceFactory, T> get)
        {
            T service = get(ServiceFactory.Default);
            ((IValidableService)service).ValidatedKey = null;
            return service;
        }

        public void Dispose()
        {
            db.Dispose();
        }
    }
}
