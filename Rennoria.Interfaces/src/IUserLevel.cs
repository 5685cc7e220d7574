/*
 * Names a numbered level with an integer Start and an End that may be null.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IUserLevel : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        string Name { get; set; }
        int Level { get; set; }
        int Start { get; set; }
        int? End { get; set; }
    }
}
