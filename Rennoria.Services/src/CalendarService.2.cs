/*
 * Entity service for Calendar. It tells the gateway to load each Calendar together with its
 * CalendarAttachments and CalendarDetails, and it calls SetRelatedProperties on the entity after
 * each add and each save.
 */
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
	/// Entity Service for Calendar
	/// </summary>  
	public partial class CalendarService : BaseEntityService<ICalendar, Calendar>, ICalendarService<ICalendar>
	{
        public CalendarService()
        {
            // Set in the constructor, so the policy is active before any load made through this
            // instance.
            gateway.LoadPolicy(LoadOptions.With<Calendar>(res => res.CalendarAttachments,res => res.CalendarDetails));

            // The same handler body is hooked to both AfterAdded and AfterSaved, so both paths end
            // with SetRelatedProperties on the entity.
            AfterAdded += new EntityEventHandler<Calendar>(res =>
            {
                SetRelatedProperties(res);
            });

            AfterSaved += new EntityEventHandler<Calendar>(res =>
            {
                SetRelatedProperties(res);
            });
        }

        /// <summary>
        /// Hands the base class a new, empty array of related property names on every call.
        /// </summary>
        protected override string[] GetRelatedPropertyNames()
        {
            return new string[] { };
        }
	}
}
