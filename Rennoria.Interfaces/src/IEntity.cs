using System;
using System.Collections.Generic;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// Marks a persistent record; every entity interface and entity class carries it.
    /// </summary>
    public interface IEntity
    {
    }

    /// <summary>
    /// Marks the column set (__Columns) of an entity.
    /// </summary>
    public interface IColumns
    {
    }

    /// <summary>
    /// Called with the name of the list's property and the item added to or removed from it.
    /// </summary>
    public delegate void EntityArrayItemChangeHandler(string propertyName, object item);

    /// <summary>
    /// A child list of an entity, seen without its item type.
    /// </summary>
    public interface IEntityArrayList
    {
        Type GetArrayItemType();
        EntityArrayItemChangeHandler OnAddCallbackHandler { get; set; }
        EntityArrayItemChangeHandler OnRemoveCallbackHandler { get; set; }
        string PropertyName { get; set; }
    }

    /// <summary>
    /// A child list of an entity, typed by the entity interface of its items.
    /// </summary>
    public interface IEntityArrayList<T> : IList<T>, IEntityArrayList
    {
    }

    /// <summary>
    /// A record that its owner can share with other employees.
    /// </summary>
    public interface ISharableObject : IEntity
    {
        Guid ID { get; }
        string DataFormat { get; set; }
        bool IsShared { get; set; }
    }
}
