/*
 * Declares a service contract that moves or shares entities from one owner key to another, either
 * all at once or by type name and a list of keys.
 */
using System;
using NBear.IoC.Service;

namespace Rennoria.Interfaces
{
    public interface ITransferring : NBear.IoC.Service.IServiceInterface, IServiceInterface
    {
        /// <summary>
        /// Each operation carries the Application and Member flags ORed together, 0x2 | 0x4 = 0x6.
        /// </summary>
        [Validatoin(ValidationMode.Application | ValidationMode.Member)]
        IVoidResult TransferAll(Guid from, Guid to);
        [Validatoin(ValidationMode.Application | ValidationMode.Member)]
        IVoidResult Transfer(string fullTypeName, Guid[] keys, Guid to);
        [Validatoin(ValidationMode.Application | ValidationMode.Member)]
        IVoidResult Share(string fullTypeName, Guid[] keys, Guid to);
        string DisplayName { get; }
        string OwnerKeyName { get; }
    }
}
