/*
 * Pairs a user key with a module key under its own Guid ID, stamped with a creation time.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IUserDynamicModuleTrail: IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid UserID { get; set; }
        Guid ModuleID { get; set; }
        DateTime DateCreated { get; set; }
    }
}
