/*
 * Ties a user key to a VIP level, with a creation time and a nullable Expired time.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IVipUser : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid UserID { get; set; }
        IVipLevel Level { get; set; }
        DateTime DateCreated { get; set; }
        DateTime? Expired { get; set; }
    }
}
