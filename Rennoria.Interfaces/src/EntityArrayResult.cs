/*
 * Narrows ArrayResult to IEntity elements; XML handling is inherited unchanged.
 */
using System;
namespace Rennoria.Interfaces
{
    [Serializable]
    public class EntityArrayResult<T> : ArrayResult<T>, IEntityArrayResult<T> where T : IEntity 
    {
        public EntityArrayResult()
        { }
    }
}
