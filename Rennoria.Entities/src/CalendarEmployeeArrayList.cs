/*
 * Typed collection of CalendarEmployee entities, exposed through the ICalendarEmployee interface
 * by the shared base list.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	[Serializable]
    public class CalendarEmployeeArrayList: BaseEntityArrayList<ICalendarEmployee, CalendarEmployee>
	{		
		public CalendarEmployeeArrayList()
		{
		}		
	}
}
