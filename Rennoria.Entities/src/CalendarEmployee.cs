/*
 * The CalendarEmployee entity is one row of a link table that pairs a calendar key with an
 * employee key. It holds only the two Guid values, with no loaded Calendar or Employee objects.
 * Queries over the table use the nested __Columns descriptors, either the shared unaliased set in
 * _ or a fresh aliased set from __Alias.
 */
using System;
using NBear.Common;
using System.Xml.Serialization;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    
    // Relation entity linking calendars and employees. Both keys together form the composite
    // primary key, so one pair can appear only once.
    [Serializable]
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.CalendarEmployee"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""true"" mappingName=""CalendarEmployee"" batchSize=""10"">
  <Properties>
    <Property name=""CalendarID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CalendarID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
    <Property name=""EmployeeID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""EmployeeID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class CalendarEmployee : BaseEntity , ICalendarEmployee
	{
        // Non-nullable, so a new instance holds Guid.Empty in both keys until they are assigned;
        // both are primary key columns in the configuration.
        protected Guid _CalendarID;
        protected Guid _EmployeeID;
        
        // Built once per type and shared by every caller, so it must stay free of per-query state.
        public static CalendarEmployee.__Columns _ = new CalendarEmployee.__Columns();
        
		public CalendarEmployee():base()
		{

        }  

        // Exposes only the raw key; unlike CalendarAttachment.Calendar, nothing here loads the
        // related Calendar.
        public Guid CalendarID
		{
			get{ return _CalendarID; }
			set { _CalendarID = value; }
        }
        
        public Guid EmployeeID
		{
			get{ return _EmployeeID; }
			set { _EmployeeID = value; }
        }       
        
        // Intentionally empty: a pure link row has no related queries to reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
		{
		}
        
        //GetHashCode
        public override int GetHashCode()
		{
			return base.GetHashCode();
		}
        
        // Aliased descriptors let the link table be joined more than once in a single query.
        public static CalendarEmployee.__Columns __Alias(string aliasName)
		{
			return new CalendarEmployee.__Columns(aliasName);
		}

        // Query descriptors for the two key columns of the link table.
        public class __Columns : IColumns
        {
            protected string aliasName;
            /// <summary>
            /// Descriptor names match the property names CalendarID and EmployeeID, unlike
            /// CalendarAttachment, which maps CalendarID through the name "Calendar".
            /// </summary>
            protected PropertyItem _CalendarID = new PropertyItem("CalendarID", "Rennoria.Entities.CalendarEmployee");
            protected PropertyItem _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.CalendarEmployee");

            public __Columns()
            {
            }

            /// <summary>
            /// The field initializers run first and create unaliased items; this constructor then
            /// replaces both with items that carry the alias.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _CalendarID = new PropertyItem("CalendarID", "Rennoria.Entities.CalendarEmployee", aliasName);
                _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.CalendarEmployee", aliasName);
            }

            public PropertyItem CalendarID
            {
                get { return _CalendarID; }
            }

            public PropertyItem EmployeeID
            {
                get { return _EmployeeID; }
            }
        }
	}
}
