/*
 * Entity service for HumanResourceAttachment. Its Add and Save throw NotSupportedException on
 * every call, and its user condition is WhereClip.All. Other operations come unchanged from
 * BaseEntityService.
 */
using System;
using System.Data.Common;
using System.Security.Cryptography;

using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.IoC;
using NBear.Data;
using NBear.Common;
using NBear.IoC.Service;
using Rennoria.Services;

namespace Rennoria.Services
{
	/// <summary>
	/// Entity Service for HumanResourceAttachment
	/// </summary>  
	public partial class HumanResourceAttachmentService : BaseEntityService<IHumanResourceAttachment, HumanResourceAttachment>, IHumanResourceAttachmentService<IHumanResourceAttachment>
	{
        public HumanResourceAttachmentService()
        {
        }

        /// <summary>
        /// Throws for any argument, null included, before any write happens.
        /// </summary>
        public override ISingleResult<int> Add(IHumanResourceAttachment newEntity1)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Same as Add: saving a modified attachment always throws NotSupportedException.
        /// </summary>
        public override ISingleResult<int> Save(IHumanResourceAttachment modifiedEntity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// WhereClip.All, so no per-user restriction applies to attachment rows.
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
