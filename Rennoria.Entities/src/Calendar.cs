/*
 * Defines the calendar entry entity and three list types for its child collections. Calendar keeps
 * scalar fields behind get/set properties, keys for an optional Employee and User with lazily
 * loaded objects, and four collections that start empty. When NBear asks for a related property,
 * LoadProperty maps the property name to a query, and ReloadQueries clears the queried state for
 * the same names, so a name added to one belongs in the other. The New_* methods build child
 * entities with defaults and append them to the matching list, and the explicit ICalendar members
 * expose the same data through interface types.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Rennoria.Interfaces;
using Rennoria.Entities;
using Rennoria.Common;
using NBear.Common;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Rennoria.Entities
{
    /// <summary>
    /// CalendarDetail array list object for NBear.
    /// </summary>	    
    [Serializable]
    public class CalendarDetailArrayList : BaseEntityArrayList<ICalendarDetail, CalendarDetail>
    {
        /// <summary>
        /// Each list class only fixes the element interface and concrete type for
        /// BaseEntityArrayList; Calendar.Details is declared with this type.
        /// </summary>
        public CalendarDetailArrayList() : base()
        {
        }
    }//end CalendarDetailArrayList
    
    /// <summary>
    /// CalendarAttachment array list object for NBear.
    /// </summary>	    
    [Serializable]
    public class CalendarAttachmentArrayList : BaseEntityArrayList<ICalendarAttachment, CalendarAttachment>
    {
        /// <summary>
        /// Element type of Calendar.Attachments; the ICalendar.Attachments getter casts a list of
        /// this type to IEntityArrayList&lt;IAttachment&gt;.
        /// </summary>
        public CalendarAttachmentArrayList() : base()
        {
        }
    }//end CalendarAttachmentArrayList
    
    /// <summary>
    /// Notification array list object for NBear.
    /// </summary>	    
    [Serializable]
    public class NotificationArrayList : BaseEntityArrayList<INotification, Notification>
    {
        /// <summary>
        /// Element type of Calendar.Notifications, which New_Notifications_Notification appends to.
        /// </summary>
        public NotificationArrayList() : base()
        {
        }
    }//end NotificationArrayList
    
	/// <summary>
    /// CalendarEntity object for NBear.
    /// </summary>	
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.Calendar"" mappingName=""Calendar"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Title"" type=""System.String"" mappingName=""Title"" sqlType=""nvarchar(127)"" />
    <Property name=""AheadMinutes"" type=""System.Nullable`1[System.Int32]"" mappingName=""AheadMinutes"" sqlType=""int"" />
    <Property name=""DateEnd"" type=""System.DateTime"" mappingName=""DateEnd"" sqlType=""datetime"" />
    <Property name=""DateFinished"" type=""System.Nullable`1[System.DateTime]"" mappingName=""DateFinished"" sqlType=""datetime"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" mappingName=""DateModified"" sqlType=""datetime"" />
    <Property name=""DateNotify"" type=""System.Nullable`1[System.DateTime]"" mappingName=""DateNotify"" sqlType=""datetime"" />
    <Property name=""DateReviewed"" type=""System.Nullable`1[System.DateTime]"" mappingName=""DateReviewed"" sqlType=""datetime"" />
    <Property name=""DateStart"" type=""System.DateTime"" mappingName=""DateStart"" sqlType=""datetime"" />
    <Property name=""Importance"" type=""System.Nullable`1[System.Byte]"" mappingName=""Importance"" sqlType=""tinyint"" />
    <Property name=""IsAllDay"" type=""System.Boolean"" mappingName=""IsAllDay"" sqlType=""bit"" />
    <Property name=""IsFinished"" type=""System.Boolean"" mappingName=""IsFinished"" sqlType=""bit"" />
    <Property name=""IsRepeated"" type=""System.Boolean"" mappingName=""IsRepeated"" sqlType=""bit"" />
    <Property name=""Label"" type=""System.String"" mappingName=""Label"" sqlType=""nvarchar(127)"" />
    <Property name=""Memo"" type=""System.String"" mappingName=""Memo"" sqlType=""ntext"" />
    <Property name=""RecurrentID"" type=""System.Nullable`1[System.Guid]"" mappingName=""RecurrentID"" sqlType=""uniqueidentifier"" />
    <Property name=""RecurrentIndex"" type=""System.Nullable`1[System.Int32]"" mappingName=""RecurrentIndex"" sqlType=""int"" />
    <Property name=""RecurrentInfo"" type=""System.String"" mappingName=""RecurrentInfo"" sqlType=""ntext"" />
    <Property name=""Review"" type=""System.String"" mappingName=""Review"" sqlType=""ntext"" />
    <Property name=""Reviewer"" type=""System.String"" mappingName=""Reviewer"" sqlType=""nvarchar(127)"" />
    <Property name=""SoundPath"" type=""System.String"" mappingName=""SoundPath"" sqlType=""nvarchar(127)"" />
    <Property name=""Status"" type=""System.Nullable`1[System.Int32]"" mappingName=""Status"" sqlType=""int"" />
    <Property name=""Summary"" type=""System.String"" mappingName=""Summary"" sqlType=""ntext"" />
    <Property name=""TimeEnd"" type=""System.Nullable`1[System.DateTime]"" mappingName=""TimeEnd"" sqlType=""datetime"" />
    <Property name=""TimeStart"" type=""System.Nullable`1[System.DateTime]"" mappingName=""TimeStart"" sqlType=""datetime"" />
    <Property name=""Type"" type=""System.Int32"" mappingName=""Type"" sqlType=""int"" />
    <Property name=""Details"" type=""Rennoria.Entities.CalendarDetailArrayList"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Calendar} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.CalendarDetail"" relatedForeignKey=""Calendar"" isSerializationIgnore=""true"" mappingName=""Details"" />
    <Property name=""Attachments"" type=""Rennoria.Entities.CalendarAttachmentArrayList"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Calendar} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.CalendarAttachment"" relatedForeignKey=""Calendar"" isSerializationIgnore=""true"" mappingName=""Attachments"" />
    <Property name=""RelatedEmployees"" type=""Rennoria.Entities.EmployeeArrayList"" isQuery=""true"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" relatedType=""Rennoria.Entities.Employee"" relationType=""Rennoria.Entities.CalendarEmployee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""RelatedEmployees"" />
    <Property name=""Notifications"" type=""Rennoria.Entities.NotificationArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Calendar} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Notification"" relatedForeignKey=""Calendar"" isSerializationIgnore=""true"" mappingName=""Notifications"" />
  </Properties>
</EntityConfiguration>")]
	public partial class Calendar : BaseEntity, ICalendar
	{			
		#region Members
		
		protected System.Guid _ID;
		// Cached related Employee; it stays null until it is assigned or a load sets it through
		// the Employee property.
		protected Employee _Employee;
		// Key for the Employee relation, where null means no employee. The Employee setter writes
		// it together with _Employee, while the EmployeeID setter writes it alone.
		protected System.Nullable<System.Guid> _Employee_ID;
		// Cached related User, paired with _User_ID the same way _Employee is paired with
		// _Employee_ID.
		protected User _User;
		protected System.Nullable<System.Guid> _User_ID;
		protected CalendarDetailArrayList _Details;
		protected string _Title;
		// Nullable, so an entry can have no reminder lead time; the constructor starts it at 30.
		protected System.Nullable<int> _AheadMinutes;
		// DateStart and DateEnd are non-nullable and both start at the time of construction.
		protected System.DateTime _DateEnd;
		protected System.Nullable<System.DateTime> _DateFinished;
		protected System.Nullable<System.DateTime> _DateModified;
		protected System.Nullable<System.DateTime> _DateNotify;
		protected System.Nullable<System.DateTime> _DateReviewed;
		protected System.DateTime _DateStart;
		protected System.Nullable<byte> _Importance;
		protected bool _IsAllDay;
		protected bool _IsFinished;
		protected bool _IsRepeated;
		protected string _Label;
		protected string _Memo;
		// The three recurrence fields are all nullable or strings and get no defaults, so a new
		// entry has none of them set.
		protected System.Nullable<System.Guid> _RecurrentID;
		protected System.Nullable<int> _RecurrentIndex;
		protected string _RecurrentInfo;
		protected string _Review;
		protected string _Reviewer;
		protected string _SoundPath;
		protected System.Nullable<int> _Status;
		protected string _Summary;
		protected System.Nullable<System.DateTime> _TimeEnd;
		protected System.Nullable<System.DateTime> _TimeStart;
		// Plain int column with 0 as the constructor default.
		protected int _Type;
		protected CalendarAttachmentArrayList _Attachments;
		protected EmployeeArrayList _RelatedEmployees;
		protected NotificationArrayList _Notifications;
		
		
		/// <summary>
		/// Available columns with alias name setting for dynamic Linq for nbear.
		/// </summary>
		public static __Columns _ = new __Columns();
		
		#endregion
		
		#region Constructors
		
		/// <summary>
        /// Constructor
        /// </summary>
        public Calendar()
		{	
		
			#region Default Values
			
			// Each new instance gets its own sequential Guid, so a Calendar has a key before it is
			// saved. Every default goes through SqlDataTypeConverter.Convert and is then cast; if
			// the converter returned a different type, the cast would throw InvalidCastException.
			this._ID = (System.Guid)SqlDataTypeConverter.Convert(NBear.Common.SqlDataType.GetNewSequentialGuid(), typeof(System.Guid));
			// DateTime.Now is read separately for DateModified, DateStart and DateEnd, so the
			// three values can differ by a few ticks. For example, DateEnd may come out slightly
			// later than DateStart, so code should not compare them for exact equality on a new
			// entry.
			this._DateModified = (System.Nullable<System.DateTime>)SqlDataTypeConverter.Convert(System.DateTime.Now, typeof(System.Nullable<System.DateTime>));
			this._DateStart = (System.DateTime)SqlDataTypeConverter.Convert(System.DateTime.Now, typeof(System.DateTime));
			this._DateEnd = (System.DateTime)SqlDataTypeConverter.Convert(System.DateTime.Now, typeof(System.DateTime));
			// Default lead time of 30; the field is nullable, so callers can still clear it to
			// null.
			this._AheadMinutes = (System.Nullable<int>)SqlDataTypeConverter.Convert(30, typeof(System.Nullable<int>));
			this._IsFinished = (bool)SqlDataTypeConverter.Convert(false, typeof(bool));
			// These two flags are given as the string "False", while IsFinished above is given the
			// bool false; in each case the converter's result is cast to bool.
			this._IsRepeated = (bool)SqlDataTypeConverter.Convert("False", typeof(bool));
			this._IsAllDay = (bool)SqlDataTypeConverter.Convert("False", typeof(bool));
			this._Type = (int)SqlDataTypeConverter.Convert(0, typeof(int));
			// Assigned through the auto-properties, so Details, Attachments, RelatedEmployees and
			// Notifications are non-null on a freshly built Calendar, and the New_* methods can
			// call Add on them at once.
			this.Details = new CalendarDetailArrayList();
			this.Attachments = new CalendarAttachmentArrayList();
			this.RelatedEmployees = new EmployeeArrayList();
			this.Notifications = new NotificationArrayList();
			
			#endregion
			
		}

		#endregion
		
		#region Entity Relational Properties
		
		
		// XmlIgnore keeps the object out of XML output; the EmployeeID property has no such
		// attribute, so the key is still written.
		[XmlIgnore()]
		public Employee Employee
		{
			get
			{
				// LoadEmployee runs on every read before the field is returned; the "Employee"
				// case in LoadProperty assigns a found row through this property's setter.
				LoadEmployee();
                return this._Employee;
			}
			set
			{	
				// A non-null value updates both the object and its key together.
				if (value == null)
				{
					this._Employee = null;
					this._Employee_ID = null;
				}
				else
				{ 
					this._Employee = value;
					// Copying value.ID keeps the key in step: assigning an Employee whose ID is G
					// makes EmployeeID return G.
					this._Employee_ID = value.ID;
				}
		    }
        }
				
		/// <summary>
		/// Change it through Employee so the object and the key stay consistent.
		/// </summary>
		public System.Nullable<System.Guid> EmployeeID
		{
			get
			{			
                return this._Employee_ID;			
			}
			set
			{
                // Writes only the key, and _Employee keeps whatever object it held. After
                // EmployeeID is set to G2, the field can still hold an Employee whose ID is G1.
                this._Employee_ID = value;
			}
		}
		
		[XmlIgnore()]
		public User User
		{
			get
			{
				// Same pattern as Employee: LoadUser runs first, then the cached field is
				// returned.
				LoadUser();
                return this._User;
			}
			set
			{	
				if (value == null)
				{
					this._User = null;
					this._User_ID = null;
				}
				else
				{ 
					this._User = value;
					// Null clears both the object and UserID; a non-null User also copies its ID
					// into the key.
					this._User_ID = value.ID;
				}
		    }
        }
				
		public System.Nullable<System.Guid> UserID
		{
			get
			{			
                return this._User_ID;			
			}
			set
			{
                // Only the key changes, and _User is left as it was.
                this._User_ID = value;
			}
		}
		
		/// <summary>
		/// These collections start as empty lists set in the constructor. The
		/// New_* methods call Add on them directly; the ICalendar setters replace them.
		/// </summary>
		[XmlIgnore()]
        public CalendarDetailArrayList Details
        {
            get;
            set;
        }

		[XmlIgnore()]
        public CalendarAttachmentArrayList Attachments
        {
            get;
            set;
        }

		// The configuration declares this a many-to-many relation through CalendarEmployee, not a
		// foreign key held on Employee.
		[XmlIgnore()]
        public EmployeeArrayList RelatedEmployees
        {
            get;
            set;
        }

		// Unlike Details and Attachments, this list is not marked isContained in the
		// configuration.
		[XmlIgnore()]
        public NotificationArrayList Notifications
        {
            get;
            set;
        }
		#endregion

        #region Relational Methods

        /// <summary>
        /// Create a new data entity for this entity.
        /// </summary>
        public CalendarDetail New_Details_CalendarDetail()
        {
            // The CalendarDetail constructor already assigns a sequential Guid ID, so this method
            // only appends the detail; its Calendar property is left unset.
            CalendarDetail en = new CalendarDetail();
			
            this.Details.Add(en);
            return en;   
        }
        /// <summary>
        /// Create a new data entity for this entity.
        /// </summary>
        public CalendarAttachment New_Attachments_CalendarAttachment()
        {
            CalendarAttachment en = new CalendarAttachment();
		
			#region Default Values
			
			// The ID is set after construction, and then the entity is appended and returned, so
			// the caller fills in the rest on the same instance that is in the list.
			en.ID = (System.Guid)SqlDataTypeConverter.Convert(NBear.Common.SqlDataType.GetNewSequentialGuid(), typeof(System.Guid));
			
			#endregion
			
            this.Attachments.Add(en);
            return en;   
        }
        /// <summary>
        /// Create a new data entity for this entity.
        /// </summary>
        public Employee New_RelatedEmployees_Employee()
        {
            Employee en = new Employee();
		
			#region Default Values
			
			// This only adds the Employee to the in-memory list; nothing in this method creates a
			// CalendarEmployee row.
			en.ID = (System.Guid)SqlDataTypeConverter.Convert(NBear.Common.SqlDataType.GetNewSequentialGuid(), typeof(System.Guid));
			
			#endregion
			
            this.RelatedEmployees.Add(en);
            return en;   
        }
        /// <summary>
        /// Create a new data entity for this entity.
        /// </summary>
        public Notification New_Notifications_Notification()
        {
            Notification en = new Notification();
		
			#region Default Values
			
			en.ID = (System.Guid)SqlDataTypeConverter.Convert(NBear.Common.SqlDataType.GetNewSequentialGuid(), typeof(System.Guid));
			// IsRead starts from the string "0", which is passed through the converter and cast to
			// bool.
			en.IsRead = (bool)SqlDataTypeConverter.Convert("0", typeof(bool));
			
			#endregion
			
            this.Notifications.Add(en);
            return en;   
        }

        #endregion		
		
		#region Public Properties
					
		// Pre-filled by the constructor with a sequential Guid; the "Details", "Attachments" and
		// "Notifications" queries match child rows against this value.
		public System.Guid ID
		{
			get
			{			
                return this._ID;			
			}
			set
			{
                this._ID = value;
			}
		}

		public string Title
		{
			get
			{			
                return this._Title;			
			}
			set
			{
                this._Title = value;
			}
		}

		// Nullable minute count with no range check, so any int, including a negative one, is
		// stored as given.
		public System.Nullable<int> AheadMinutes
		{
			get
			{			
                return this._AheadMinutes;			
			}
			set
			{
                this._AheadMinutes = value;
			}
		}

		// Nothing ties DateEnd to DateStart here, so an end earlier than the start is accepted.
		public System.DateTime DateEnd
		{
			get
			{			
                return this._DateEnd;			
			}
			set
			{
                this._DateEnd = value;
			}
		}

		public System.Nullable<System.DateTime> DateFinished
		{
			get
			{			
                return this._DateFinished;			
			}
			set
			{
                this._DateFinished = value;
			}
		}

		public System.Nullable<System.DateTime> DateModified
		{
			get
			{			
                return this._DateModified;			
			}
			set
			{
                this._DateModified = value;
			}
		}

		public System.Nullable<System.DateTime> DateNotify
		{
			get
			{			
                return this._DateNotify;			
			}
			set
			{
                this._DateNotify = value;
			}
		}

		public System.Nullable<System.DateTime> DateReviewed
		{
			get
			{			
                return this._DateReviewed;			
			}
			set
			{
                this._DateReviewed = value;
			}
		}

		public System.DateTime DateStart
		{
			get
			{			
                return this._DateStart;			
			}
			set
			{
                this._DateStart = value;
			}
		}

		// Nullable byte mapped to tinyint, so the type itself limits it to 0 through 255.
		public System.Nullable<byte> Importance
		{
			get
			{			
                return this._Importance;			
			}
			set
			{
                this._Importance = value;
			}
		}

		public bool IsAllDay
		{
			get
			{			
                return this._IsAllDay;			
			}
			set
			{
                this._IsAllDay = value;
			}
		}

		public bool IsFinished
		{
			get
			{			
                return this._IsFinished;			
			}
			set
			{
                this._IsFinished = value;
			}
		}

		public bool IsRepeated
		{
			get
			{			
                return this._IsRepeated;			
			}
			set
			{
                this._IsRepeated = value;
			}
		}

		public string Label
		{
			get
			{			
                return this._Label;			
			}
			set
			{
                this._Label = value;
			}
		}

		public string Memo
		{
			get
			{			
                return this._Memo;			
			}
			set
			{
                this._Memo = value;
			}
		}

		public System.Nullable<System.Guid> RecurrentID
		{
			get
			{			
                return this._RecurrentID;			
			}
			set
			{
                this._RecurrentID = value;
			}
		}

		public System.Nullable<int> RecurrentIndex
		{
			get
			{			
                return this._RecurrentIndex;			
			}
			set
			{
                this._RecurrentIndex = value;
			}
		}

		public string RecurrentInfo
		{
			get
			{			
                return this._RecurrentInfo;			
			}
			set
			{
                this._RecurrentInfo = value;
			}
		}

		public string Review
		{
			get
			{			
                return this._Review;			
			}
			set
			{
                this._Review = value;
			}
		}

		public string Reviewer
		{
			get
			{			
                return this._Reviewer;			
			}
			set
			{
                this._Reviewer = value;
			}
		}

		public string SoundPath
		{
			get
			{			
                return this._SoundPath;			
			}
			set
			{
                this._SoundPath = value;
			}
		}

		public System.Nullable<int> Status
		{
			get
			{			
                return this._Status;			
			}
			set
			{
                this._Status = value;
			}
		}

		public string Summary
		{
			get
			{			
                return this._Summary;			
			}
			set
			{
                this._Summary = value;
			}
		}

		public System.Nullable<System.DateTime> TimeEnd
		{
			get
			{			
                return this._TimeEnd;			
			}
			set
			{
                this._TimeEnd = value;
			}
		}

		public System.Nullable<System.DateTime> TimeStart
		{
			get
			{			
                return this._TimeStart;			
			}
			set
			{
                this._TimeStart = value;
			}
		}

		// No validation is applied; 0 is the constructor default.
		public int Type
		{
			get
			{			
                return this._Type;			
			}
			set
			{
                this._Type = value;
			}
		}

		#endregion
		
		#region Base Method Override
        		
        /// <summary>
        /// Load a given related property with provided query delegate.
        /// </summary>
        /// <param name="propertyName">Name of the related property to load.</param>
        /// <returns>Whether do the query action successfully.</returns>                
        public override bool LoadProperty(string propertyName, Query query, int recursiveLevel)
        {
			// The cases match configured property names, not column names; for example "Employee"
			// maps to the EmployeeID column.
			switch(propertyName)
			{									
                
				// preSatisfied is EmployeeID != null, so a calendar with no employee key passes
				// false to LoadRelationProperty.
				case "Employee":
					// Relation property query
					return base.LoadRelationProperty(
						"Employee", // propertyName
						delegate(Query innerQuery) // queryDelegate
						{					
							Employee r;
							// Queries Employee by ID equal to this.EmployeeID and takes the first
							// match; if none is found, r is null and the cached object is left as
							// it was.
							r = innerQuery.From<Rennoria.Entities.Employee>().Where("{ID} = @ID").Eq("ID", this.EmployeeID).ToFirst<Rennoria.Entities.Employee>();
							if (r != null)
							{
								// Assigning through the property rather than the field also
								// rewrites EmployeeID with r.ID, which equals the key just
								// queried.
								this.Employee = r;
							}
						},
						query, // query input
						recursiveLevel, // recursiveLevel
						this.EmployeeID != null // preSatisfied
					);                
                
				// Same shape as Employee, keyed by UserID, with preSatisfied false when UserID is
				// null.
				case "User":
					// Relation property query
					return base.LoadRelationProperty(
						"User", // propertyName
						delegate(Query innerQuery) // queryDelegate
						{					
							User r;
							r = innerQuery.From<Rennoria.Entities.User>().Where("{ID} = @ID").Eq("ID", this.UserID).ToFirst<Rennoria.Entities.User>();
							if (r != null)
							{
								this.User = r;
							}
						},
						query, // query input
						recursiveLevel, // recursiveLevel
						this.UserID != null // preSatisfied
					);                
                
                // Child rows are found by the configured condition {Calendar} = @ID, which matches
                // CalendarDetail's Calendar key against this calendar's ID.
                case "Details":
                    // 1:N relation query for array property
                    return base.LoadRelationProperty<CalendarDetail>(
						"Details", // propertyName
						query, // query input
						recursiveLevel // recursiveLevel
					);

                
                case "Attachments":
                    // 1:N relation query for array property
                    return base.LoadRelationProperty<CalendarAttachment>(
						"Attachments", // propertyName
						query, // query input
						recursiveLevel // recursiveLevel
					);

                
                // Goes through the same generic call as the foreign-key lists, although the
                // configuration declares it a ManyToManyQuery through CalendarEmployee.
                case "RelatedEmployees":
                    // 1:N relation query for array property
                    return base.LoadRelationProperty<Employee>(
						"RelatedEmployees", // propertyName
						query, // query input
						recursiveLevel // recursiveLevel
					);

                
                // Matched by {Calendar} = @ID, as for Details and Attachments.
                case "Notifications":
                    // 1:N relation query for array property
                    return base.LoadRelationProperty<Notification>(
						"Notifications", // propertyName
						query, // query input
						recursiveLevel // recursiveLevel
					);
                
			}
			
            return false; // Not processed here
			
		}
		
		/// <summary>
        /// Clear all caching.
        /// </summary>
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {	
			// Clears the six names that LoadProperty handles, in the same order; a new case in
			// LoadProperty needs a matching line here or its queried state will not be reset.
			base.ClearQueried("Employee");		
			base.ClearQueried("User");		
			base.ClearQueried("Details");		
			base.ClearQueried("Attachments");		
			base.ClearQueried("RelatedEmployees");		
			base.ClearQueried("Notifications");		
		}
			
		
		// Defers to BaseEntity, so hashing is decided by the base class.
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		#endregion
		
		#region Dynamic Linq For NBear Suppports

        /// <summary>
        /// An dynamic Linq for NBear supporter method to get alias named columns for the special alias name.
        /// </summary>
        /// <param name="aliasName">A provided alias name.</param>
        /// <returns>Aliased columns relative to the alias name.</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Returns a new __Columns per call, so separate aliases get separate PropertyItem
            // sets.
            return new __Columns(aliasName);
        }
        
        /// <summary>
        /// ALiased columns class for using with dynamic Linq for nbear.
        /// </summary>
        public class __Columns : IColumns
        {
            /// <summary>
            /// Stays null for the static _ instance built with the parameterless constructor.
            /// </summary>
            protected string aliasName;
            
            /// <summary>
            /// Constructor
            /// </summary>
            public __Columns()
            {				
			}
            
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="aliasName">Alias name which will be used to replace the default entity type name or another alias name as aliased columns.</param>
            public __Columns(string aliasName)
            {
                // Field initializers have already run, so each item is first built without an
                // alias and then replaced by one carrying aliasName.
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Calendar", aliasName);
                // The relation items use the configured property names "Employee" and "User", not
                // EmployeeID and UserID, so the EmployeeID and UserID handles refer to those
                // properties.
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.Calendar", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.Calendar", aliasName);
                _Title = new PropertyItem("Title", "Rennoria.Entities.Calendar", aliasName);
                _AheadMinutes = new PropertyItem("AheadMinutes", "Rennoria.Entities.Calendar", aliasName);
                _DateEnd = new PropertyItem("DateEnd", "Rennoria.Entities.Calendar", aliasName);
                _DateFinished = new PropertyItem("DateFinished", "Rennoria.Entities.Calendar", aliasName);
                _DateModified = new PropertyItem("DateModified", "Rennoria.Entities.Calendar", aliasName);
                _DateNotify = new PropertyItem("DateNotify", "Rennoria.Entities.Calendar", aliasName);
                _DateReviewed = new PropertyItem("DateReviewed", "Rennoria.Entities.Calendar", aliasName);
                _DateStart = new PropertyItem("DateStart", "Rennoria.Entities.Calendar", aliasName);
                _Importance = new PropertyItem("Importance", "Rennoria.Entities.Calendar", aliasName);
                _IsAllDay = new PropertyItem("IsAllDay", "Rennoria.Entities.Calendar", aliasName);
                _IsFinished = new PropertyItem("IsFinished", "Rennoria.Entities.Calendar", aliasName);
                _IsRepeated = new PropertyItem("IsRepeated", "Rennoria.Entities.Calendar", aliasName);
                _Label = new PropertyItem("Label", "Rennoria.Entities.Calendar", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.Calendar", aliasName);
                _RecurrentID = new PropertyItem("RecurrentID", "Rennoria.Entities.Calendar", aliasName);
                _RecurrentIndex = new PropertyItem("RecurrentIndex", "Rennoria.Entities.Calendar", aliasName);
                _RecurrentInfo = new PropertyItem("RecurrentInfo", "Rennoria.Entities.Calendar", aliasName);
                _Review = new PropertyItem("Review", "Rennoria.Entities.Calendar", aliasName);
                _Reviewer = new PropertyItem("Reviewer", "Rennoria.Entities.Calendar", aliasName);
                _SoundPath = new PropertyItem("SoundPath", "Rennoria.Entities.Calendar", aliasName);
                _Status = new PropertyItem("Status", "Rennoria.Entities.Calendar", aliasName);
                _Summary = new PropertyItem("Summary", "Rennoria.Entities.Calendar", aliasName);
                _TimeEnd = new PropertyItem("TimeEnd", "Rennoria.Entities.Calendar", aliasName);
                _TimeStart = new PropertyItem("TimeStart", "Rennoria.Entities.Calendar", aliasName);
                _Type = new PropertyItem("Type", "Rennoria.Entities.Calendar", aliasName);
            }
                        
            
			
			/// <summary>
			/// Unaliased defaults: each item holds a property name and the full entity type name.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Calendar");
			protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.Calendar");
			protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.Calendar");
			protected PropertyItem _Title = new PropertyItem("Title", "Rennoria.Entities.Calendar");
			protected PropertyItem _AheadMinutes = new PropertyItem("AheadMinutes", "Rennoria.Entities.Calendar");
			protected PropertyItem _DateEnd = new PropertyItem("DateEnd", "Rennoria.Entities.Calendar");
			protected PropertyItem _DateFinished = new PropertyItem("DateFinished", "Rennoria.Entities.Calendar");
			protected PropertyItem _DateModified = new PropertyItem("DateModified", "Rennoria.Entities.Calendar");
			protected PropertyItem _DateNotify = new PropertyItem("DateNotify", "Rennoria.Entities.Calendar");
			protected PropertyItem _DateReviewed = new PropertyItem("DateReviewed", "Rennoria.Entities.Calendar");
			protected PropertyItem _DateStart = new PropertyItem("DateStart", "Rennoria.Entities.Calendar");
			protected PropertyItem _Importance = new PropertyItem("Importance", "Rennoria.Entities.Calendar");
			protected PropertyItem _IsAllDay = new PropertyItem("IsAllDay", "Rennoria.Entities.Calendar");
			protected PropertyItem _IsFinished = new PropertyItem("IsFinished", "Rennoria.Entities.Calendar");
			protected PropertyItem _IsRepeated = new PropertyItem("IsRepeated", "Rennoria.Entities.Calendar");
			protected PropertyItem _Label = new PropertyItem("Label", "Rennoria.Entities.Calendar");
			protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.Calendar");
			protected PropertyItem _RecurrentID = new PropertyItem("RecurrentID", "Rennoria.Entities.Calendar");
			protected PropertyItem _RecurrentIndex = new PropertyItem("RecurrentIndex", "Rennoria.Entities.Calendar");
			protected PropertyItem _RecurrentInfo = new PropertyItem("RecurrentInfo", "Rennoria.Entities.Calendar");
			protected PropertyItem _Review = new PropertyItem("Review", "Rennoria.Entities.Calendar");
			protected PropertyItem _Reviewer = new PropertyItem("Reviewer", "Rennoria.Entities.Calendar");
			protected PropertyItem _SoundPath = new PropertyItem("SoundPath", "Rennoria.Entities.Calendar");
			protected PropertyItem _Status = new PropertyItem("Status", "Rennoria.Entities.Calendar");
			protected PropertyItem _Summary = new PropertyItem("Summary", "Rennoria.Entities.Calendar");
			protected PropertyItem _TimeEnd = new PropertyItem("TimeEnd", "Rennoria.Entities.Calendar");
			protected PropertyItem _TimeStart = new PropertyItem("TimeStart", "Rennoria.Entities.Calendar");
			protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.Calendar");

			public PropertyItem ID
			{
                get
                {
                    return _ID;                    
                }
            }
			/// <summary>
			/// Builds a new Employee.__Columns with alias "Employee" on each access, so queries on
			/// the related employee refer to it by that alias; the result is not cached.
			/// </summary>
			public Employee.__Columns Employee
			{
                get
                {
                    return new Employee.__Columns("Employee");                    
                }
            }
			public PropertyItem EmployeeID
			{
                get
                {
                    return _EmployeeID;                    
                }
            }
			/// <summary>
			/// Same as Employee: a new User.__Columns with alias "User" on each access.
			/// </summary>
			public User.__Columns User
			{
                get
                {
                    return new User.__Columns("User");                    
                }
            }
			public PropertyItem UserID
			{
                get
                {
                    return _UserID;                    
                }
            }
			public PropertyItem Title
			{
                get
                {
                    return _Title;                    
                }
            }
			public PropertyItem AheadMinutes
			{
                get
                {
                    return _AheadMinutes;                    
                }
            }
			public PropertyItem DateEnd
			{
                get
                {
                    return _DateEnd;                    
                }
            }
			public PropertyItem DateFinished
			{
                get
                {
                    return _DateFinished;                    
                }
            }
			public PropertyItem DateModified
			{
                get
                {
                    return _DateModified;                    
                }
            }
			public PropertyItem DateNotify
			{
                get
                {
                    return _DateNotify;                    
                }
            }
			public PropertyItem DateReviewed
			{
                get
                {
                    return _DateReviewed;                    
                }
            }
			public PropertyItem DateStart
			{
                get
                {
                    return _DateStart;                    
                }
            }
			public PropertyItem Importance
			{
                get
                {
                    return _Importance;                    
                }
            }
			public PropertyItem IsAllDay
			{
                get
                {
                    return _IsAllDay;                    
                }
            }
			public PropertyItem IsFinished
			{
                get
                {
                    return _IsFinished;                    
                }
            }
			public PropertyItem IsRepeated
			{
                get
                {
                    return _IsRepeated;                    
                }
            }
			public PropertyItem Label
			{
                get
                {
                    return _Label;                    
                }
            }
			public PropertyItem Memo
			{
                get
                {
                    return _Memo;                    
                }
            }
			public PropertyItem RecurrentID
			{
                get
                {
                    return _RecurrentID;                    
                }
            }
			public PropertyItem RecurrentIndex
			{
                get
                {
                    return _RecurrentIndex;                    
                }
            }
			public PropertyItem RecurrentInfo
			{
                get
                {
                    return _RecurrentInfo;                    
                }
            }
			public PropertyItem Review
			{
                get
                {
                    return _Review;                    
                }
            }
			public PropertyItem Reviewer
			{
                get
                {
                    return _Reviewer;                    
                }
            }
			public PropertyItem SoundPath
			{
                get
                {
                    return _SoundPath;                    
                }
            }
			public PropertyItem Status
			{
                get
                {
                    return _Status;                    
                }
            }
			public PropertyItem Summary
			{
                get
                {
                    return _Summary;                    
                }
            }
			public PropertyItem TimeEnd
			{
                get
                {
                    return _TimeEnd;                    
                }
            }
			public PropertyItem TimeStart
			{
                get
                {
                    return _TimeStart;                    
                }
            }
			public PropertyItem Type
			{
                get
                {
                    return _Type;                    
                }
            }

        }
        
        #endregion
		#region ICalendar members

		IEntityArrayList<ICalendarDetail> ICalendar.Details
		{
		  get
		  {
			  // Returns the same list object through the interface type, so items added through
			  // ICalendar change this calendar's Details.
			  return Details;
		  }
		  set
		  {
			  // The setter replaces the list with a new one holding the given items.
			  Details = new CalendarDetailArrayList();
			  Details.AddRange(value);
		  }
		}

		IEntityArrayList<IAttachment> ICalendar.Attachments
		{
		  get
		  {
			  // The explicit cast succeeds only if the runtime list implements
			  // IEntityArrayList<IAttachment>; otherwise InvalidCastException is thrown here.
			  return (IEntityArrayList<IAttachment>)Attachments;
		  }
		  set
		  {
			  // As with Details, the old list is dropped and a new one is filled from value, so
			  // any other holder of the old list keeps the old contents.
			  Attachments = new CalendarAttachmentArrayList();
			  Attachments.AddRange(value);
		  }
		}

		IEntityArrayList<IEmployee> ICalendar.RelatedEmployees
		{
		  get
		  {
			  return RelatedEmployees;
		  }
		  set
		  {
			  // Replaces RelatedEmployees with a new list built from value, which also drops the
			  // one made in the constructor.
			  RelatedEmployees = new EmployeeArrayList();
			  RelatedEmployees.AddRange(value);
		  }
		}

		IEmployee ICalendar.Employee
		{
		  get
		  {
			  return Employee;
		  }
		  set
		  {
			  // The cast throws InvalidCastException for an IEmployee that is not an Employee.
			  // Null passes the cast and clears both Employee and EmployeeID through the setter.
			  this.Employee = (Employee)value;
		  }
		}

		IUser ICalendar.User
		{
		  get
		  {
			  return User;
		  }
		  set
		  {
			  // Same rule as Employee: a non-User IUser fails the cast, and null clears both User
			  // and UserID.
			  this.User = (User)value;
		  }
		}
		#endregion

		#region ISharable Members

		// An auto-property with no entry in the embedded configuration.
		public bool IsShared { get; set; }

		#endregion
    }//end CalendarEntity class
    	
}//end namespace Rennoria.Entities
