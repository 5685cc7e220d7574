/*
 * Service contract that processes a sequence of ObjectRow-wrapped entities in one call and returns
 * a void result.
 */
using System.Collections.Generic;
using NBear.IoC.Service;
using NBear.IoC;

namespace Rennoria.Interfaces
{
    public interface IBatchProcessor<T> : IServiceInterface
        where T : IEntity
    {
        [Validatoin(ValidationMode.Client | ValidationMode.Identity | ValidationMode.HasData)]
        IVoidResult BatchProcess(IEnumerable<ObjectRow<T>> entities);
    }
}
