/*
 * Stores HddSN and Mac strings under a Guid ID, with a creation time.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IUserKey : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        string HddSN { get; set; }
        string Mac { get; set; }
        DateTime DateCreated { get; set; }
    }
}
