/*
 * Defines the Task entity as a subclass of Calendar. Its embedded configuration maps the inherited
 * calendar fields to the Calendar table and the task fields to a Task table, and adds a
 * self-reference through ParentID so tasks can form a tree. The instance only holds field data.
 * The configuration marks Parent, ChildTasks and TaskNotifications as lazy-loaded queries, but
 * this class fills none of them itself. The nested __Columns type supplies column items for
 * building queries: the static _ set has no alias, while __Alias creates a set whose Task items
 * all carry the given table alias. Explicit ITask members adapt the concrete Task and list types
 * to the interface types.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Rennoria.Common;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Represents the entity object for the Task view on the Rennoria Anemone.
	/// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.Task"" baseType=""Rennoria.Entities.Calendar"" mappingName=""Task"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Calendar"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""true"" inheritEntityMappingName=""Calendar"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Calendar"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Title"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Title"" sqlType=""nvarchar(127)"" />
    <Property name=""AheadMinutes"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""AheadMinutes"" sqlType=""int"" />
    <Property name=""DateEnd"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""DateEnd"" sqlType=""datetime"" />
    <Property name=""DateFinished"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""DateFinished"" sqlType=""datetime"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""DateModified"" sqlType=""datetime"" />
    <Property name=""DateNotify"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""DateNotify"" sqlType=""datetime"" />
    <Property name=""DateReviewed"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""DateReviewed"" sqlType=""datetime"" />
    <Property name=""DateStart"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""DateStart"" sqlType=""datetime"" />
    <Property name=""Importance"" type=""System.Nullable`1[System.Byte]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Importance"" sqlType=""tinyint"" />
    <Property name=""IsAllDay"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""IsAllDay"" sqlType=""bit"" />
    <Property name=""IsFinished"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""IsFinished"" sqlType=""bit"" />
    <Property name=""IsRepeated"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""IsRepeated"" sqlType=""bit"" />
    <Property name=""Label"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Label"" sqlType=""nvarchar(127)"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Memo"" sqlType=""ntext"" />
    <Property name=""RecurrentID"" type=""System.Nullable`1[System.Guid]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""RecurrentID"" sqlType=""uniqueidentifier"" />
    <Property name=""RecurrentIndex"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""RecurrentIndex"" sqlType=""int"" />
    <Property name=""RecurrentInfo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""RecurrentInfo"" sqlType=""ntext"" />
    <Property name=""Review"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Review"" sqlType=""ntext"" />
    <Property name=""Reviewer"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Reviewer"" sqlType=""nvarchar(127)"" />
    <Property name=""SoundPath"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""SoundPath"" sqlType=""nvarchar(127)"" />
    <Property name=""Status"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Status"" sqlType=""int"" />
    <Property name=""Summary"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Summary"" sqlType=""ntext"" />
    <Property name=""TimeEnd"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""TimeEnd"" sqlType=""datetime"" />
    <Property name=""TimeStart"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""TimeStart"" sqlType=""datetime"" />
    <Property name=""Type"" type=""System.Int32"" isInherited=""true"" inheritEntityMappingName=""Calendar"" mappingName=""Type"" sqlType=""int"" />
    <Property name=""Details"" type=""Rennoria.Entities.CalendarDetailArrayList"" isInherited=""true"" inheritEntityMappingName=""Calendar"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Calendar} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.CalendarDetail"" relatedForeignKey=""Calendar"" isSerializationIgnore=""true"" mappingName=""Details"" />
    <Property name=""Attachments"" type=""Rennoria.Entities.CalendarAttachmentArrayList"" isInherited=""true"" inheritEntityMappingName=""Calendar"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Calendar} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.CalendarAttachment"" relatedForeignKey=""Calendar"" isSerializationIgnore=""true"" mappingName=""Attachments"" />
    <Property name=""RelatedEmployees"" type=""Rennoria.Entities.EmployeeArrayList"" isInherited=""true"" inheritEntityMappingName=""Calendar"" isQuery=""true"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" relatedType=""Rennoria.Entities.Employee"" relationType=""Rennoria.Entities.CalendarEmployee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""RelatedEmployees"" />
    <Property name=""Notifications"" type=""Rennoria.Entities.NotificationArrayList"" isInherited=""true"" inheritEntityMappingName=""Calendar"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Calendar} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Notification"" relatedForeignKey=""Calendar"" isSerializationIgnore=""true"" mappingName=""Notifications"" />
    <Property name=""Parent"" type=""Rennoria.Entities.Task"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Parent"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Task"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""ParentID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Action"" type=""System.String"" mappingName=""Action"" sqlType=""ntext"" />
    <Property name=""Criterion"" type=""System.String"" mappingName=""Criterion"" sqlType=""ntext"" />
    <Property name=""FinishRate"" type=""System.Int32"" mappingName=""FinishRate"" sqlType=""int"" />
    <Property name=""Goal"" type=""System.String"" mappingName=""Goal"" sqlType=""ntext"" />
    <Property name=""GoalEffect"" type=""System.String"" mappingName=""GoalEffect"" sqlType=""ntext"" />
    <Property name=""Resource"" type=""System.String"" mappingName=""Resource"" sqlType=""ntext"" />
    <Property name=""Wish"" type=""System.String"" mappingName=""Wish"" sqlType=""ntext"" />
    <Property name=""Priority"" type=""System.Byte"" mappingName=""Priority"" sqlType=""tinyint"" />
    <Property name=""ChildTasks"" type=""Rennoria.Entities.TaskArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Parent} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Task"" relatedForeignKey=""Parent"" isSerializationIgnore=""true"" mappingName=""ChildTasks"" />
    <Property name=""TaskNotifications"" type=""Rennoria.Entities.TaskNotificationArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Task} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.TaskNotification"" relatedForeignKey=""Task"" isSerializationIgnore=""true"" mappingName=""TaskNotifications"" />
  </Properties>
</EntityConfiguration>")]
	public class Task : Calendar, ICalendar, IEntity, ITask
	{

        #region Constructors

        /// <summary>
        ///  Recommended constructor for serialization support.
        /// </summary>
        public Task()
        {
        }
        #endregion
        
        #region IEntity Members
        /// <summary>
        /// Gets or sets value of ParentID.
        /// </summary>
        /// <value>The ParentID.</value>
        public Guid? ParentID
        {
            // ParentID is null for a top-level task.
            get { return this._Parent_ID; }
            // Only the key is stored here; the Parent object is neither looked up nor changed, so
            // the two can disagree until both are assigned to match.
            set { this._Parent_ID = value; }
        }

        // Field for ParentID, which the configuration maps to the nullable uniqueidentifier column
        // ParentID as a key to another Task row.
        protected Guid? _Parent_ID;
        /// <summary>
        /// Gets or sets value of Parent.
        /// </summary>
        /// <value>The Parent.</value>

        [XmlIgnore]
        public Task Parent
        {
            // Returns whatever was last assigned; this getter does not load a parent from
            // ParentID, so on a new Task it is null until set.
            get {
                return this._Parent;
            }
            set {
                // ParentID is left unchanged, so after a different parent is assigned here the key
                // still holds its previous value.
                this._Parent = value;
            }
        }

        // Field for Parent; the XmlIgnore on the property keeps it out of XML output, and the
        // configuration describes it as a lazy-loaded query matching a Task ID to this row's
        // Parent value.
        protected Task _Parent;
        
        /// <summary>
        /// Gets or sets value of ChildTasks.
        /// </summary>
        /// <value>The ChildTasks.</value>
        public TaskArrayList ChildTasks
        {
            // Auto-implemented accessors with their own hidden storage; the configuration
            // describes the list as a lazy-loaded query of tasks whose Parent equals this ID, and
            // nothing in this class fills it, so it is null until assigned.
            get;
            set;
        }

        protected TaskArrayList _ChildTasks;
        /// <summary>
        /// Gets or sets value of Action.
        /// </summary>
        /// <value>The Action.</value>
        public string Action
        {
            get  { return _Action; }
            set { _Action = value; }
        }

	    // Mapped to an ntext column, so the configuration sets no length limit, unlike the
	    // nvarchar(127) Title inherited from Calendar; no not-null rule is configured, so null is
	    // stored as is.
	    protected string _Action;
        /// <summary>
        /// Gets or sets value of Criterion.
        /// </summary>
        /// <value>The Criterion.</value>
        public string Criterion
        {
            get  { return _Criterion; }
            set { _Criterion = value; }
        }

	    // Like Action, this maps to ntext and may hold null, since the configuration gives it no
	    // not-null rule.
	    protected string _Criterion;
        /// <summary>
        /// Gets or sets value of FinishRate.
        /// </summary>
        /// <value>The FinishRate.</value>
        public int FinishRate
        {
            // No range check is made; any int, negative or large, is stored here and written to
            // the int column unchanged.
            get  { return _FinishRate; }
            set { _FinishRate = value; }
        }

	    // Defaults to 0 on a new Task because it is a plain int field.
	    protected int _FinishRate;
        /// <summary>
        /// Gets or sets value of Goal.
        /// </summary>
        /// <value>The Goal.</value>
        public string Goal
        {
            get  { return _Goal; }
            set { _Goal = value; }
        }

	    // Goal and GoalEffect are separate fields mapped to separate ntext columns; setting one
	    // never changes the other.
	    protected string _Goal;
        /// <summary>
        /// Gets or sets value of GoalEffect.
        /// </summary>
        /// <value>The GoalEffect.</value>
        public string GoalEffect
        {
            get  { return _GoalEffect; }
            set { _GoalEffect = value; }
        }

	    protected string _GoalEffect;
        /// <summary>
        /// Gets or sets value of Resource.
        /// </summary>
        /// <value>The Resource.</value>
        public string Resource
        {
            get  { return _Resource; }
            set { _Resource = value; }
        }

	    // Free text mapped to ntext; null is kept as null.
	    protected string _Resource;
        /// <summary>
        /// Gets or sets value of Wish.
        /// </summary>
        /// <value>The Wish.</value>
        public string Wish
        {
            get  { return _Wish; }
            set { _Wish = value; }
        }

	    // Free text mapped to ntext with no length limit or not-null rule in the configuration.
	    protected string _Wish;
        /// <summary>
        /// Gets or sets value of Priority.
        /// </summary>
        /// <value>The Priority.</value>
        public byte Priority
        {
            // A byte holds 0 to 255, the same range as the tinyint column it maps to, so every
            // value fits without loss.
            get  { return _Priority; }
            set { _Priority = value; }
        }

	    // Unlike the inherited Importance, which is a nullable byte, Priority can never be null
	    // and is 0 on a new Task.
	    protected byte _Priority;
        /// <summary>
        /// Gets or sets value of TaskNotifications.
        /// </summary>
        /// <value>The TaskNotifications.</value>

        [XmlIgnore]
        public TaskNotificationArrayList TaskNotifications
        {
            // Auto-implemented like ChildTasks; XmlIgnore keeps it out of XML, and the
            // configuration describes it as a lazy-loaded query of TaskNotification rows whose
            // Task equals this ID.
            get;
            set;
        }

        protected TaskNotificationArrayList _TaskNotifications;
		#region IColumns Members

        /// <summary>
        /// use For Property _ for regular sql or
        /// __("aliasName") for temp sql, 
        /// where  aliasName is the table alias Name of the Task in sql.
        /// </summary>
        public new static Task.__Columns _ = null;
        // Runs once, before Task's static members are first used or the first Task is created;
        // Jerome.Startup is called first, then the field initializer's null in _ is replaced with
        // an unaliased column set, so code reading Task._ gets a built set.
        static Task()
        {
            Jerome.Startup();
            // The _ field is declared new, so Task._ is typed as Task.__Columns and gives both the
            // Task items and those inherited from Calendar.__Columns.
            _ = new Task.__Columns();
        }

        /// <summary>
        ///  Represents the table columns aliased for temporary SQL.
        /// </summary>
        public new class __Columns : Calendar.__Columns
        {
			/// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _ParentID = new PropertyItem("Parent", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Action = new PropertyItem("Action", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Criterion = new PropertyItem("Criterion", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _FinishRate = new PropertyItem("FinishRate", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Goal = new PropertyItem("Goal", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _GoalEffect = new PropertyItem("GoalEffect", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Resource = new PropertyItem("Resource", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Wish = new PropertyItem("Wish", typeof(Rennoria.Entities.Task).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Priority = new PropertyItem("Priority", typeof(Rennoria.Entities.Task).FullName);
 
			/// <summary>
			/// Calls Jerome.Startup before any __Columns member is first used, including when a set
			/// is created outside Task's own static constructor.
			/// </summary>
			static __Columns()
            {
                Jerome.Startup();
            }
            /// <summary>
            /// Leaves each item as built by the field initializers, with no alias; this is the form
            /// used for Task._ and returned by Parent.
            /// </summary>
            public __Columns()
            {
            }

            /// <summary>
            /// Example: __Alias("t") lands here. The field initializers first build unaliased
            /// items, then the base constructor runs with "t", and then the body replaces each Task
            /// item with one bound to "t", so every item in the set carries that alias.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                // The base set takes the alias for the inherited items; the Task items take it here.
                this.aliasName = aliasName;
                // Uses the property name Parent, not ParentID, because the configuration declares
                // the property as Parent and maps it to the ParentID column; the field initializer
                // does the same.
                _ParentID = new PropertyItem("Parent", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _Action = new PropertyItem("Action", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _Criterion = new PropertyItem("Criterion", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _FinishRate = new PropertyItem("FinishRate", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _Goal = new PropertyItem("Goal", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _GoalEffect = new PropertyItem("GoalEffect", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _Resource = new PropertyItem("Resource", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _Wish = new PropertyItem("Wish", typeof(Rennoria.Entities.Task).FullName, aliasName);
                _Priority = new PropertyItem("Priority", typeof(Rennoria.Entities.Task).FullName, aliasName);
            }
            #region IColumns Members

            /// <summary>
            /// Represents the column Parent for sql.
            /// </summary>
            public Task.__Columns Parent
            {
                // Each read creates a new Task column set with no alias; it does not reuse this
                // instance or its alias, so columns reached through Parent are unaliased even on a
                // set made by __Alias.
                get { return new Task.__Columns(); }
            }
            /// <summary>
            /// Represents the column ParentID for sql.
            /// </summary>
            public PropertyItem ParentID
            {
                // The item behind this getter is named Parent, matching the configured property,
                // even though the getter is called ParentID.
                get { return this._ParentID; }
            }
            /// <summary>
            /// Represents the column Action for sql.
            /// </summary>
            public PropertyItem Action
            {
                get { return this._Action; }
            }
            /// <summary>
            /// Represents the column Criterion for sql.
            /// </summary>
            public PropertyItem Criterion
            {
                get { return this._Criterion; }
            }
            /// <summary>
            /// Represents the column FinishRate for sql.
            /// </summary>
            public PropertyItem FinishRate
            {
                get { return this._FinishRate; }
            }
            /// <summary>
            /// Represents the column Goal for sql.
            /// </summary>
            public PropertyItem Goal
            {
                get { return this._Goal; }
            }
            /// <summary>
            /// Represents the column GoalEffect for sql.
            /// </summary>
            public PropertyItem GoalEffect
            {
                get { return this._GoalEffect; }
            }
            /// <summary>
            /// Represents the column Resource for sql.
            /// </summary>
            public PropertyItem Resource
            {
                get { return this._Resource; }
            }
            /// <summary>
            /// Represents the column Wish for sql.
            /// </summary>
            public PropertyItem Wish
            {
                get { return this._Wish; }
            }
            /// <summary>
            /// Represents the column Priority for sql.
            /// </summary>
            public PropertyItem Priority
            {
                get { return this._Priority; }
            }
            #endregion
        }

		#endregion
		#endregion
		
		#region Methods

        // Delegates to the base hash with no Task fields added, so Task objects hash exactly as
        // the base class decides.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Declared new so that a call through Task is typed as Task.__Columns; each call builds a
        // fresh aliased set and nothing is cached.
        public new static Task.__Columns __Alias(string aliasName)
        {
            return new Task.__Columns(aliasName);
        }

        #region ITask Members

        IEntityArrayList<ITask> ITask.ChildTasks
        {
            get
            {
                // Returns the same TaskArrayList instance as the class property, viewed as an
                // interface list; it is null if ChildTasks was never set.
                return this.ChildTasks;
            }
            set
            {
                // Setting through the interface replaces the existing list with a new one holding
                // the given items.
                this.ChildTasks = new TaskArrayList();
                // The previous list object is not changed, so any caller still holding it keeps
                // its old items; the new list receives the items of value through AddRange.
                this.ChildTasks.AddRange<Task>(value);
            }
        }

        // Explicit member reachable only through an ITask reference; both accessors go through the
        // class property, so both views share one stored reference.
        ITask ITask.Parent
        {
            get
            {
                // Returns the stored Task typed as ITask; no lookup by ParentID happens.
                return this.Parent;
            }
            set
            {
                // A cast, not a conversion: null stores null, and an ITask that is not a Task
                // throws InvalidCastException before Parent changes; ParentID is not touched in
                // either case.
                this.Parent = (Task)value;
            }
        }
		#endregion

        // Explicit ITask member; code holding a Task reference uses the class property instead.
        IEntityArrayList<ITaskNotification> ITask.TaskNotifications
        {
            get
            {
                // Returns the same list instance, so changes made through the interface reach this
                // Task.
                return this.TaskNotifications;
            }
            set
            {
                // Stores the given list itself, unlike ITask.ChildTasks, which copies into a new
                // list; null is stored as null, and any other IEntityArrayList implementation
                // throws InvalidCastException.
                this.TaskNotifications = (TaskNotificationArrayList)value;
            }
        }
		#endregion
    }
}
