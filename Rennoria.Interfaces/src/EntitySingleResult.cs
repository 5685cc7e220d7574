/*
 * Narrows SingleResult to IEntity values; XML handling is inherited unchanged.
 */
using System;
namespace Rennoria.Interfaces
{
    [Serializable]
    public class EntitySingleResult<T> : SingleResult<T>, IEntitySingleResult<T> where T : IEntity
    {
        public EntitySingleResult()
        { }
    }
}
