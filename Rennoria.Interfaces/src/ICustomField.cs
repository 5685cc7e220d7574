/*
 * Custom field labels for a named table, optionally scoped to one user.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface ICustomField: IEntity
    {
        Guid ID { get; set; }
        string TableName { get; set; }
        Guid? UserID { get; set; }
        CustomFieldData[] Data { get; set; }
    }
}
