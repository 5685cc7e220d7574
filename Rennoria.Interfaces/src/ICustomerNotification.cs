/*
 * Notification linked to an optional customer by CustomerID.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface ICustomerNotification : INotification
    {
        ICustomer Customer { get; set; }
        Guid? CustomerID { get; set; }
    }
}
