/*
 * Picture service on the shared entity base whose public Add and Save always throw
 * NotSupportedException, so pictures cannot be added or saved through those calls. Downloads go to
 * a new AttachmentService created for each call, and an optional progress handler is passed along
 * unchanged. Its user condition is WhereClip.All, which adds no row restriction.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using System.Data.Common;
using System.Transactions;
using NBear.Common;
using NBear.Common.Repository;
using System.CodeDom;
using NBear.Common.Types;
using NBear.Common.CodeAccess;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public partial class PictureService : BaseEntityService<IPicture, Picture>,
        IPictureService<IPicture>
    {
        /// <summary>
        /// Always throws, whatever entity is passed.
        /// </summary>
        public override ISingleResult<int> Add(IPicture newEntity1)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws, so an edited picture cannot be saved through this call.
        /// </summary>
        public override ISingleResult<int> Save(IPicture modifiedEntity)
        {
            throw new NotSupportedException();
        }

        private ISingleResult<int> CreateAttachment(IPicture newEntity)
        {
            return base.Add(newEntity);
        }

        private ISingleResult<int> ModifyAttachment(IPicture modifiedEntity)
        {
            return base.Save(modifiedEntity);
        }

        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }
        
        public IArrayResult<byte> DownloadFile(Guid id)
        {
            return new AttachmentService().DownloadFile(id);
        }

        /// <summary>
        /// The handler is forwarded as is, so its bool and decimal arguments are whatever
        /// AttachmentService reports.
        /// </summary>
        public IArrayResult<byte> DownloadFile(Guid id, Action<bool, decimal> handler)
        {
            return new AttachmentService().DownloadFile(id, handler);
        }
    }
}
