/*
 * Entity service for CalendarDetail; this part declares only an empty parameterless constructor on
 * top of BaseEntityService.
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
	/// Entity Service for CalendarDetail
	/// </summary>  
	public partial class CalendarDetailService : BaseEntityService<ICalendarDetail, CalendarDetail>, ICalendarDetailService<ICalendarDetail>
	{
        public CalendarDetailService()
        {
        }
	}
}
