using System;
using NBear.IoC.Service;
using NBear.IoC;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// Bytes are returned through IArrayResult&lt;byte&gt;. An upload returns both an UploadResult
    /// and a string.
    /// </summary>
    public interface IAttachmentService<T> : IRemotableService, IServiceInterface
        where T : IAttachment
    {
        [Validatoin]
        IArrayResult<byte> DownloadFile(Guid id);

        /// <summary>
        /// The handler takes a bool and a decimal on each callback.
        /// </summary>
        [Validatoin]
        IArrayResult<byte> DownloadFile(Guid id, Action<bool, decimal> handler);

        /// <summary>
        /// Unlike the downloads, an upload names the validation modes explicitly, HasData among
        /// them.
        /// </summary>
        [Validatoin(ValidationMode.Client | ValidationMode.Identity | ValidationMode.HasData)]
        ISingleResult<Tuple<UploadResult, string>> UploadFile(string fileName, byte[] content);

        /// <summary>
        /// Stores an attachment of a derived kind (a product's Picture) with its file.
        /// </summary>
        ISingleResult<Guid> Add(T entity, byte[] bytes, Action<bool, decimal> onProgress);
    }
}
