/*
 * Entity service for CalendarAttachment. It refuses Add and Save by throwing NotSupportedException
 * and uses WhereClip.All as its user condition. Other inherited operations stay as
 * BaseEntityService defines them.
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
	/// Entity Service for CalendarAttachment
	/// </summary>  
	public partial class CalendarAttachmentService : BaseEntityService<ICalendarAttachment, CalendarAttachment>, ICalendarAttachmentService<ICalendarAttachment>
	{
        public CalendarAttachmentService()
        {
        }

        /// <summary>
        /// Throws for any argument, null included, before anything is written.
        /// </summary>
        public override ISingleResult<int> Add(ICalendarAttachment newEntity1)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Same as Add: updates through this service always fail with NotSupportedException.
        /// </summary>
        public override ISingleResult<int> Save(ICalendarAttachment modifiedEntity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// WhereClip.All, so there is no per-user restriction on attachment rows.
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
