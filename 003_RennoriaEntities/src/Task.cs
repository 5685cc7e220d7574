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
            // ParentID is null for a top-level task, and it has no setter, so it changes only
            // through _Parent_ID.
            get { return this._Parent_ID; }
        }

        protected Guid? _Parent_ID;
        /// <summary>
        /// Gets or sets value of Parent.
        /// </summary>
        /// <value>The Parent.</value>

        [XmlIgnore]
        public Task Parent
        {
            // The getter returns only the cached object; it does not load the parent from
            // ParentID.
            get {
                return this._Parent;
            }
            set {
                // Setting Parent does not update _Parent_ID, so the two can disagree until
                // something else syncs them.
                this._Parent = value;
            }
        }

        protected Task _Parent;
        
        /// <summary>
        /// Gets or sets value of ChildTasks.
        /// </summary>
        /// <value>The ChildTasks.</value>
        public TaskArrayList ChildTasks
        {
            // This auto-property does not use _ChildTasks and starts as null until something
            // assigns it.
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
        }

	    protected string _Action;
        /// <summary>
        /// Gets or sets value of Criterion.
        /// </summary>
        /// <value>The Criterion.</value>
        public string Criterion
        {
            get  { return _Criterion; }
        }

	    protected string _Criterion;
        /// <summary>
        /// Gets or sets value of FinishRate.
        /// </summary>
        /// <value>The FinishRate.</value>
        public int FinishRate
        {
            // FinishRate is an int with no range check in this class.
            get  { return _FinishRate; }
        }

	    protected int _FinishRate;
        /// <summary>
        /// Gets or sets value of Goal.
        /// </summary>
        /// <value>The Goal.</value>
        public string Goal
        {
            get  { return _Goal; }
        }

	    protected string _Goal;
        /// <summary>
        /// Gets or sets value of GoalEffect.
        /// </summary>
        /// <value>The GoalEffect.</value>
        public string GoalEffect
        {
            get  { return _GoalEffect; }
        }

	    protected string _GoalEffect;
        /// <summary>
        /// Gets or sets value of Resource.
        /// </summary>
        /// <value>The Resource.</value>
        public string Resource
        {
            get  { return _Resource; }
        }

	    protected string _Resource;
        /// <summary>
        /// Gets or sets value of Wish.
        /// </summary>
        /// <value>The Wish.</value>
        public string Wish
        {
            get  { return _Wish; }
        }

	    protected string _Wish;
        /// <summary>
        /// Gets or sets value of Priority.
        /// </summary>
        /// <value>The Priority.</value>
        public byte Priority
        {
            // Priority is a byte, so stored values must fit in 0 to 255.
            get  { return _Priority; }
        }

	    protected byte _Priority;
        /// <summary>
        /// Gets or sets value of TaskNotifications.
        /// </summary>
        /// <value>The TaskNotifications.</value>

        [XmlIgnore]
        public TaskNotificationArrayList TaskNotifications
        {
            // Also an auto-property; the _TaskNotifications field below is not the one it reads.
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
        /// <summary>
        /// Replaces the inherited Calendar._ through the new modifier; code typed as Calendar still
        /// sees the base column set.
        /// </summary>
        static Task()
        {
            Jerome.Startup();
            // Runs after Jerome.Startup() so the Task columns are built once startup is done.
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
 
			static __Columns()
            {
                Jerome.Startup();
            }
            public __Columns()
            {
            }

            public __Columns(string aliasName)
            {
                // The inherited aliasName field is set here; the Task items are still created
                // without the alias.
                this.aliasName = aliasName;
            }
            #region IColumns Members

            /// <summary>
            /// Represents the column Parent for sql.
            /// </summary>
            public Task.__Columns Parent
            {
                // Always returns null, so reading a column through Parent throws a
                // NullReferenceException.
                get { return null; }
            }
            /// <summary>
            /// Represents the column ParentID for sql.
            /// </summary>
            public PropertyItem ParentID
            {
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

        /// <summary>
        /// Returns the base hash unchanged, so hashing matches the base class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// new hides Calendar.__Alias, so the Task columns are returned only when called through
        /// Task.
        /// </summary>
        public new static Task.__Columns __Alias(string aliasName)
        {
            return new Task.__Columns(aliasName);
        }

        #region ITask Members

        IEntityArrayList<ITask> ITask.ChildTasks
        {
            get
            {
                // This can return null when ChildTasks was never assigned.
                return this.ChildTasks;
            }
            set
            {
                // Setting through the interface appends to the existing list instead of replacing
                // it, and throws if ChildTasks is still null.
                this.ChildTasks.AddRange<Task>(value);
            }
        }

        ITask ITask.Parent
        {
            get
            {
                return this.Parent;
            }
            set
            {
                // The cast throws InvalidCastException when value is an ITask that is not a Task;
                // a null value passes through.
                this.Parent = (Task)value;
            }
        }
		#endregion

        IEntityArrayList<ITaskNotification> ITask.TaskNotifications
        {
            get
            {
                return this.TaskNotifications;
            }
            set
            {
                // Same cast rule: a list that is not a TaskNotificationArrayList throws, and null
                // clears the value.
                this.TaskNotifications = (TaskNotificationArrayList)value;
            }
        }
		#endregion
    }
}
