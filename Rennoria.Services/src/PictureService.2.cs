using System;
using NBear.Common;
using NBear.IoC;
using Rennoria.Interfaces;

namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria picture service
    /// </summary>
    public partial class PictureService : BaseEntityService<Rennoria.Interfaces.IPicture, Rennoria.Entities.Picture>,
        IPictureService<IPicture>,
        IEntityService<IPicture>,
        IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {

        #region Override Methods
        /// <summary>
        /// Add a new picture
        /// </summary>
        /// <param name="newEntity">The entity instance</param>
        /// <returns>Operation result</returns>
        public override ISingleResult<int> Add(IPicture newEntity)
        {
            // Pictures are read-only through this service. Any add attempt fails with
            // NotSupportedException instead of writing a row.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Save modified picture
        /// </summary>
        /// <param name="modifiedEntity">The entity instance</param>
        /// <returns>Operation result</returns>
        public override ISingleResult<int> Save(IPicture modifiedEntity)
        {
            // Saving is blocked for the same reason as adding. Callers get NotSupportedException,
            // and no picture row is ever modified through this service.
            throw new NotSupportedException();
        }
        #endregion

        /// <summary>
        /// User condition
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                // No per-user filter is applied, so every user can query every picture.
                return WhereClip.All;
            }
        }

        /// <summary>
        /// DownloadFile binary content
        /// </summary>
        /// <param name="id">The attachment id</param>
        /// <returns>The binary result</returns>
        public IArrayResult<byte> DownloadFile(Guid id)
        {
            // The picture file content comes from attachment storage. A new AttachmentService is
            // created on each call, and its result is returned unchanged.
            return new Rennoria.Services.AttachmentService().DownloadFile(id);
        }

        /// <summary>
        /// DownloadFile binary content
        /// </summary>
        /// <param name="id">The attachment id</param>
        /// <param name="handler">Call back handler</param>
        /// <returns>The binary result</returns>
        public IArrayResult<byte> DownloadFile(Guid id, Action<bool, decimal> handler)
        {
            // This overload is the same as the one above, except that the handler is passed
            // straight through to the attachment service.
            return new Rennoria.Services.AttachmentService().DownloadFile(id, handler);
        }
    }
}
