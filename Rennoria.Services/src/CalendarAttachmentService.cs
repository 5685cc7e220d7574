/*
 * Service for calendar attachments: adding passes straight through to the base class, and the user
 * condition is widened to every row.
 */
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
    /// ICalendarAttachment服务的实现。
    /// </summary>
    public partial class CalendarAttachmentService : BaseEntityService<ICalendarAttachment, CalendarAttachment>, ICalendarAttachmentService<ICalendarAttachment>
    {
        /// <summary>
        /// Forwards the entity unchanged to base.Add and returns that result as is.
        /// </summary>
        public override ISingleResult<int> Add(ICalendarAttachment newEntity1)
        {
            return base.Add(newEntity1);
        }

        /// <summary>
        /// WhereClip.All, so attachments get no per-user filter here.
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
