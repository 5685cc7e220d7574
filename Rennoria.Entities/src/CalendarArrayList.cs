/*
 * Typed collection of Calendar entities, exposed through the ICalendar interface by the shared
 * base list.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	[Serializable]
    public class CalendarArrayList : BaseEntityArrayList<ICalendar, Calendar>
	{		
		public CalendarArrayList()
		{
		}		
	}
}
