/*
 * Pairs an IEntity with a key object and its EntityState.
 */
using System;

namespace Rennoria.Interfaces
{
    [Serializable]
    public class ObjectRow<T> where T : IEntity
    {
        public ObjectRow() { }

        public object Key { set; get; }

        public T Entity { set; get; }

        public EntityState State { set; get; }
    }
}
