/*
 * Records a UIN with an IsEnded flag and a creation time under a Guid ID.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IWatchingUser : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        string UIN { get; set; }
        bool IsEnded { get; set; }
        DateTime DateCreated { get; set; }
    }
}
