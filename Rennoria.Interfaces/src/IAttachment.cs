/*
 * Base contract for a stored file with an optional owner, name, title, URL, extension and integer
 * Type; calendar attachments and documents extend it.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IAttachment: IEntity
    {
        Guid ID { get; set; }
        IUser User { get; set; }
        Guid? UserID { get; set; }
        string Name { get; set; }
        string Title { get; set; }
        int Type { get; set; }
        string Url { get; set; }
        string Extension { get; set; }
        DateTime DateCreated { get; set; }
    }
}
