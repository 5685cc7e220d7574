/*
 * Result contract that extends IVoidResult with an enumerable sequence of results.
 */
using System.Collections.Generic;
using NBear.IoC;

namespace Rennoria.Interfaces
{
    public interface IArrayResult<T> : IVoidResult
    {
        IEnumerable<T> Results { get; set; }
    }
}
