/*
 * Result contracts for service calls. Each result carries Success and LastException, which
 * Castor.Cast fills in, and the generic forms add a typed Result.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IVoidResult
    {
        bool Success { get; set; }
        Exception LastException { get; set; }
    }

    public interface ISingleResult<T> : IVoidResult
    {
        T Result { get; set; }
    }

    public interface IEntitySingleResult<T> : ISingleResult<T> where T : IEntity
    {
    }

    public interface IEntityArrayResult<T> : IArrayResult<T> where T : IEntity
    {
    }

    /// <summary>
    /// The content of a file, as one byte array.
    /// </summary>
    public interface IBytesResult : ISingleResult<byte[]>
    {
    }
}
