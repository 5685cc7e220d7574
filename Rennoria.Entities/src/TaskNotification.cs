/*
 * Holds a notification tied to one task. It is stored as a subtype of Notification with its own
 * TaskID column, as the embedded entity configuration declares. The Task and TaskID properties
 * share the backing field _Task_ID: assigning a task writes its ID there, and the row stores that
 * ID, while XML serialization skips the Task object itself. To build SQL, the static field _ and
 * the __Alias method hand out __Columns objects whose PropertyItems name the columns, either plain
 * or under a table alias. The ITaskNotification members forward to the typed Task property, so
 * interface callers get the same ID upkeep.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Represents the entity object for the TaskNotification view on the Rennoria Anemone.
	/// </summary>
    [Serializable]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?><EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.TaskNotification"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Notification"" mappingName=""TaskNotification"" batchSize=""10""><Properties><Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Notification"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" /><Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Calendar"" type=""Rennoria.Entities.Calendar"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Calendar"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CalendarID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Title"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" /><Property name=""Date"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Date"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Importance"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Importance"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""IsLunar"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsLunar"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Memo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""RealDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RealDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""SoundPath"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SoundPath"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Time"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Time"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""RecurrenceIndex"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecurrenceIndex"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""AheadMinutes"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AheadMinutes"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Task"" type=""Rennoria.Entities.Task"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Task"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Task"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""TaskID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" /></Properties></EntityConfiguration>")]
	public class TaskNotification : Notification, INotification, ITaskNotification
	{

        #region Constructors

        /// <summary>
        ///  Recommended constructor for serialization support.
        /// </summary>
        public TaskNotification()
        {
        }
        #endregion
        
        #region IEntity Members
        /// <summary>
        /// Gets or sets value of TaskID.
        /// </summary>
        /// <value>The TaskID.</value>
        public Guid? TaskID
        {
            // TaskID is typed Guid? while the mapping marks the TaskID column not null, so a
            // notification saved without a task is left for the database to refuse.
            get { return this._Task_ID; }
            // Writes the ID alone and leaves _Task untouched, so after TaskID is set directly the
            // Task property still returns whatever object was assigned before, or null.
            set { this._Task_ID = value; }
        }

        // Shared by TaskID and the Task setter. It is protected, so subclasses may write it
        // directly, and that also leaves _Task unchanged.
        protected Guid? _Task_ID;
        /// <summary>
        /// Gets or sets value of Task.
        /// </summary>
        /// <value>The Task.</value>

        [XmlIgnore]
        public Task Task
        {
            // Filled when the notification is read; assigning a task also sets TaskID.
            get { return this._Task; }
            // Keeps the object and its key in step in one place: any code that assigns Task,
            // including the ITaskNotification setter, ends with TaskID matching the assigned task.
            set
            {
                this._Task = value;
                // Example: assigning a task whose ID is g leaves _Task_ID equal to g; assigning
                // null clears both fields instead of reading value.ID.
                this._Task_ID = value == null ? (Guid?)null : value.ID;
            }
        }

        // XmlSerializer writes TaskID, a public read-write property, but skips Task because of
        // XmlIgnore. A copy rebuilt from XML therefore has the ID and a null task until Task is
        // assigned again.
        protected Task _Task;
		#region IColumns Members

        /// <summary>
        /// use For Property _ for regular sql or
        /// __("aliasName") for temp sql, 
        /// where  aliasName is the table alias Name of the TaskNotification in sql.
        /// </summary>
        public new static TaskNotification.__Columns _ = null;
        // Replaces the inherited Notification._ through the new modifier; access typed as
        // Notification gets the base columns.
        static TaskNotification()
        {
            // On this path Startup is called twice, unless __Columns was initialized earlier: once
            // here, and again by the __Columns static constructor when the next line first creates
            // a column set.
            Jerome.Startup();
            // Built after Jerome.Startup() so the column set exists when setup is done.
            _ = new TaskNotification.__Columns();
        }

        /// <summary>
        ///  Represents the table columns aliased for temporary SQL.
        /// </summary>
        public new class __Columns : Notification.__Columns
        {
			/// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _TaskID = new PropertyItem("Task", typeof(Rennoria.Entities.TaskNotification).FullName);
 
			/// <summary>
			/// Lets a column set created directly, such as new TaskNotification.__Columns("tn"),
			/// rely on the Startup call even though that does not run TaskNotification's static
			/// constructor.
			/// </summary>
			static __Columns()
            {
                Jerome.Startup();
            }
            /// <summary>
            /// Used for the shared _ instance. No alias is given, so _TaskID keeps the unaliased
            /// PropertyItem from its field initializer.
            /// </summary>
            public __Columns()
            {
            }

            /// <summary>
            /// Stores the alias in the inherited field and builds _TaskID with it.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
                // The field initializer has already built an unaliased item before this body runs;
                // this line replaces it, so the aliased set's TaskID carries the alias. Example:
                // __Alias("tn") yields a TaskID item built from "Task", the full name of
                // TaskNotification and "tn". The item uses the property name Task, which the
                // configuration maps to the TaskID column.
                _TaskID = new PropertyItem("Task", typeof(Rennoria.Entities.TaskNotification).FullName, aliasName);
            }
            #region IColumns Members

            /// <summary>
            /// Represents the column Task for sql.
            /// </summary>
            public Task.__Columns Task
            {
                // Builds a new Task.__Columns on every read and passes no alias, so it names the
                // task's columns without this set's aliasName, even on an aliased set.
                get { return new Task.__Columns(); }
            }
            /// <summary>
            /// Represents the column TaskID for sql.
            /// </summary>
            public PropertyItem TaskID
            {
                // Returns the same PropertyItem on each read, unlike Task above.
                get { return this._TaskID; }
            }
            #endregion
        }

		#endregion
		#endregion
		
		#region Methods

        // Returns the base hash unchanged.
        public override int GetHashCode()
        {
            // Equals is not overridden in this class either, so both equality and hashing follow
            // Notification.
            return base.GetHashCode();
        }

        // Hides Notification.__Alias; only calls through TaskNotification return this column set.
        public new static TaskNotification.__Columns __Alias(string aliasName)
        {
            // Builds a fresh set on each call, so two calls with the same alias give separate
            // objects, and the shared _ instance is left as it was.
            return new TaskNotification.__Columns(aliasName);
        }

        #region ITaskNotification Members

        // An explicit implementation, reachable only through an ITaskNotification reference. It
        // forwards to the public Task property rather than the fields, so the TaskID upkeep stays
        // in one setter.
        ITask ITaskNotification.Task
        {
            get
            {
                // Returns _Task through the typed getter, so a missing task comes back as null.
                return this.Task;
            }
            // After the cast the public setter runs, so an interface caller assigning a task also
            // updates TaskID.
            set
            {
                // Throws InvalidCastException for an ITask that is not a Task; null is accepted.
                this.Task = (Task)value;
            }
        }
		#endregion
		#endregion
    }
}
