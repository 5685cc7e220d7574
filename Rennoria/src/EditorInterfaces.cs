using System;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// An editor form: whether it adds a new entity, the entity it edits, and how it creates one.
    /// </summary>
    public interface IEditor
    {
        bool IsAdding { get; set; }
        IEntity CurrentObject { get; set; }
        Func<IEntity> CreateObject { get; set; }
    }

    public delegate void EntityChanged(INotifier sender, EntityChangedEventArgs args);

    /// <summary>
    /// A module that tells the main window when it has changed an entity.
    /// </summary>
    public interface INotifier
    {
        event EntityChanged EntityChanged;
    }

    /// <summary>
    /// A module that applies the entity changes of other modules, for the entity types it responds to.
    /// </summary>
    public interface IReceiver
    {
        void ApplyChanges(EntityChangedEventArgs e);
        bool RespondTo(string entityTypeName);
    }

    public class EntityChangedEventArgs : EventArgs
    {
        public EntityChangedEventArgs(string entityTypeName, IEntity changedEntity, EntityOperation operation)
        {
            EntityTypeName = entityTypeName;
            ChangedEntity = changedEntity;
            Operation = operation;
        }

        public string EntityTypeName { get; private set; }
        public IEntity ChangedEntity { get; private set; }
        public EntityOperation Operation { get; private set; }
    }
}
