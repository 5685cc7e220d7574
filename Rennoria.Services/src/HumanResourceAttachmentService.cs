/*
 * Service for human resource attachments. Add and Save are both blocked, and reads carry no
 * per-user filter, so the inherited loading methods stay the usable path.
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
    /// IHumanResourceAttatchment服务的实现。
    /// </summary>
    public partial class HumanResourceAttachmentService : BaseEntityService<IHumanResourceAttachment, HumanResourceAttachment>, IHumanResourceAttachmentService<IHumanResourceAttachment>
    {
        /// <summary>
        /// Always throws NotSupportedException; the attachment passed in is never examined.
        /// </summary>
        public override ISingleResult<int> Add(IHumanResourceAttachment newEntity1)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException for every call, just as Add does.
        /// </summary>
        public override ISingleResult<int> Save(IHumanResourceAttachment modifiedEntity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns WhereClip.All, so this override narrows no attachment query to the current user.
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
