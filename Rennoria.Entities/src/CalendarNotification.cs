/*
 * Defines a persisted entity for calendar notifications that derives from Notification and adds no
 * members of its own beyond column aliasing. The embedded XML configuration maps each property to
 * a column of the CalendarNotification mapping, and every property there is marked as inherited
 * from the Notification mapping. The static constructor runs Jerome.Startup() and then builds the
 * shared static alias object `_`, which queries use to refer to columns. __Alias builds further,
 * separately named alias objects for queries that need one. CalendarNotificationArrayList is the
 * typed collection for these entities.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    // The configuration gives ID as the Guid primary key with a NEWID() SQL default. User,
    // Employee and Calendar are lazy-loaded FkReverseQuery properties held in the nullable UserID,
    // EmployeeID and CalendarID columns and left out of serialization. Title is the only non-key
    // column marked not null. Title, Importance and SoundPath map to nvarchar(127), and Memo maps
    // to ntext. RealDate, Time, RecurrenceIndex and AheadMinutes are nullable, so they can be
    // stored as NULL. Date is a plain DateTime, so it always holds a value on the object even
    // though its column allows NULL.
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.CalendarNotification"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Notification"" mappingName=""CalendarNotification"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Notification"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Calendar"" type=""Rennoria.Entities.Calendar"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Calendar"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CalendarID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Title"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Date"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Date"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Importance"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Importance"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsLunar"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsLunar"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RealDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RealDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""SoundPath"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SoundPath"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Time"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Time"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RecurrenceIndex"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecurrenceIndex"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""AheadMinutes"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AheadMinutes"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class CalendarNotification : Notification, ICalendarNotification
    {
        // The `new` modifier gives CalendarNotification._ the subclass __Columns type in place of
        // any inherited `_`. It stays null until the static constructor calls InitializeColumns,
        // and all callers share this single instance.
        public new static CalendarNotification.__Columns _;

        // Does no work of its own, so all instance setup comes from the Notification base
        // constructor.
        public CalendarNotification()
        {
        }

        #region Overrides
        // Only forwards to the base, passing includeLazyLoadQueries unchanged. Reload behaviour,
        // including whether lazy-load queries such as User, Employee and Calendar are reset, is
        // therefore whatever Notification does.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
            base.ReloadQueries(includeLazyLoadQueries);
        }
        // The runtime runs this once, before the first instance is created or a static member is
        // accessed. The order matters: Jerome.Startup() completes before InitializeColumns()
        // creates `_`, so `_` is never built before that call.
        static CalendarNotification()
        {
            Jerome.Startup();
            InitializeColumns();
        }

        // Returns the base hash unchanged. Equal base state therefore gives equal hashes whether
        // or not the instance is a CalendarNotification.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region __Alias
        // Called only from the static constructor, so `_` is assigned once per type load. Calling
        // it again would replace the shared instance that every caller of CalendarNotification._
        // sees.
        [System.Runtime.CompilerServices.SpecialName]
        private static void InitializeColumns()
        {
            _ = new __Columns();
        }

        /// <summary>
        /// This class uses for query column aliases.
        /// </summary>
        public class __Columns : Notification.__Columns
        {
            /// <summary>
            /// Builds an alias object with no alias name passed in; this is the form used for the
            /// shared `_`.
            /// </summary>
            public __Columns()
            {
            }
            #region Alias
            /// <summary>
            /// The base constructor receives aliasName first, and then this line assigns the same
            /// value to the inherited aliasName field again. A null or empty name is passed through
            /// unchecked.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
            }
            /// <summary>
            /// Runs its own Jerome.Startup() call, so that call has run even if __Columns is used
            /// before anything touches CalendarNotification itself.
            /// </summary>
            static __Columns()
            {
                Jerome.Startup();
            }

            #endregion
        }

        // Returns a new __Columns on every call, separate from the shared `_`. For example, two
        // calls with "cn" give two distinct objects that carry the same alias name.
        public static CalendarNotification.__Columns __Alias(string aliasName)
        {
            return new CalendarNotification.__Columns(aliasName);
        }

        #endregion
    }

    /// <summary>
    /// A serializable typed collection: BaseEntityArrayList is given both the ICalendarNotification
    /// interface and the concrete CalendarNotification type. Its static constructor calls
    /// Jerome.Startup() once, before the collection type is first used.
    /// </summary>
    [Serializable]
    public class CalendarNotificationArrayList : BaseEntityArrayList<ICalendarNotification, CalendarNotification>
    {
        static CalendarNotificationArrayList()
        {
            Jerome.Startup();
        }
    }
}
