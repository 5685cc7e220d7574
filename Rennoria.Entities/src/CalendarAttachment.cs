/*
 * Maps calendar attachments, a kind of Attachment, to their own table and links each one to a
 * single calendar. The embedded configuration tells the mapping layer which columns come from
 * Attachment, and that Calendar is a lazily loaded, indexed, non-null foreign key stored in the
 * CalendarID column. The entity keeps the related Calendar object and its raw key side by side.
 * Setting the object updates the key, and reading the object loads it on demand. The nested
 * __Columns class supplies property handles for building queries, either unaliased through the
 * static _ field or tied to a table alias through __Alias.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    
    [Serializable]
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.CalendarAttachment"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Attachment"" mappingName=""CalendarAttachment"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Attachment"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Attachment"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Name"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Attachment"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Title"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Attachment"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Type"" type=""System.Int32"" isInherited=""true"" inheritEntityMappingName=""Attachment"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Type"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Url"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Attachment"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Url"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Extension"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Attachment"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Extension"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Attachment"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Orders"" type=""Rennoria.Entities.OrderArrayList"" isInherited=""true"" inheritEntityMappingName=""Attachment"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Agreement} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Order"" relatedForeignKey=""Agreement"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Orders"" mappingColumnType=""Rennoria.Entities.OrderArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Calendar"" type=""Rennoria.Entities.Calendar"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Calendar"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CalendarID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
  </Properties>
</EntityConfiguration>")]
    public class CalendarAttachment : Attachment , IAttachment, ICalendarAttachment
	{
        // Backing fields for the calendar link, read and written by the Calendar property below.
        protected Calendar _Calendar = null;
        // Holds the raw foreign key; CalendarID returns it, and assigning Calendar sets it.
        protected Guid? _Calendar_ID = null;
        
        // Shared, unaliased column handles, so queries can name fields as
        // CalendarAttachment._.CalendarID without building a new set each time.
        public static CalendarAttachment.__Columns _ = new CalendarAttachment.__Columns();
        
        // Chains to the Attachment constructor; the calendar link starts empty, with both backing
        // fields null.
        public CalendarAttachment():base()
		{
        }
        
        // The stored key; assigning Calendar updates it.
        public Guid? CalendarID
		{
			get{ return _Calendar_ID; }
			// Setting the key alone leaves any cached _Calendar in place, so the Calendar getter
			// keeps returning the old object and does not reload for the new key.
			set { _Calendar_ID = value; }
		}        
        
		// Kept out of XML serialization, matching isSerializationIgnore in the configuration; only
		// CalendarID carries the link there.
		[XmlIgnore]
        public Calendar Calendar
        {
            get
            {
                // A null field counts as not loaded, so every read on an attachment with no linked
                // calendar repeats the load attempt.
                if (_Calendar == null)
                {
                    // Asks the base entity to load the Calendar property on demand; the getter
                    // then returns whatever _Calendar holds, which can still be null.
                    LoadProperty("Calendar", null, 1);
                }
                return _Calendar;
            }
            set
            {
                _Calendar = value;
                // Keeps the key in step with the object: assigning a calendar whose ID is g sets
                // CalendarID to g, and assigning null clears both fields.
                _Calendar_ID = value == null ? (Guid?)null : value.ID;
            }
        }
        
        //GetHashCode
        public override int GetHashCode()
		{
			// Hashing is left entirely to Attachment, so the calendar link plays no part in it.
			return base.GetHashCode();
		}
        
        // Builds a fresh column set whose handles carry aliasName, for queries that refer to this
        // table under another name; each call returns a new instance.
        public static CalendarAttachment.__Columns __Alias(string aliasName)
		{
			return new CalendarAttachment.__Columns(aliasName);
		}

        #region ICalendarAttachment Members

        ICalendar ICalendarAttachment.Calendar
        {
            get
            {
                return this.Calendar;
            }
            set
            {
                // The cast needs the concrete Calendar type, so any other ICalendar implementation
                // throws InvalidCastException; null passes through and clears the link.
                this.Calendar = (Calendar)value;
            }
        }

        #endregion

        // Query column handles for CalendarAttachment, adding the calendar key to those inherited
        // from Attachment.
        public class __Columns : Attachment.__Columns
        {
            /// <summary>
            /// The handle names the Calendar property, not CalendarID; the configuration maps that
            /// property to the CalendarID column.
            /// </summary>
            protected PropertyItem _CalendarID = new PropertyItem("Calendar", "Rennoria.Entities.CalendarAttachment");

            /// <summary>
            /// Unaliased form, used by the static _ field; the base set is built by its own default
            /// constructor.
            /// </summary>
            public __Columns()
            {
            }

            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
                // Replaces the unaliased handle made by the field initializer, so the calendar key
                // is qualified by the same alias as the inherited columns.
                _CalendarID = new PropertyItem("Calendar", "Rennoria.Entities.CalendarAttachment", aliasName);
            }

            public Calendar.__Columns Calendar
            {
                // Returns a new, unaliased Calendar column set on every read, whatever alias this
                // instance carries.
                get { return new Calendar.__Columns(); }
            }

            public PropertyItem CalendarID
            {
                get { return _CalendarID; }
            }
        }
    }
}
