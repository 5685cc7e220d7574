/*
 * Service for documents that rejects adding and saving through this interface and applies no
 * per-user filter to reads.
 */
using System;

using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.Services
{
    /// <summary>
    /// IDocument服务的实现。
    /// </summary>
    public partial class DocumentService : BaseEntityService<IDocument, Document>, IDocumentService<IDocument>
    {
        /// <summary>
        /// Always throws NotSupportedException, without looking at the entity.
        /// </summary>
        public override ISingleResult<int> Add(IDocument newEntity1)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException on every call, so updates cannot go through this method
        /// either.
        /// </summary>
        public override ISingleResult<int> Save(IDocument modifiedEntity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// WhereClip.All: document reads are not limited to the current user here.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }
    }
}
