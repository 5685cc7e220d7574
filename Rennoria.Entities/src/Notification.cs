/*
 * Holds one notification row and its three optional links, to a User, an Employee and a Calendar,
 * each kept as both a cached object and a nullable Guid key. Assigning the object through User,
 * Employee or Calendar also sets the matching key, but assigning a key through UserID, EmployeeID
 * or CalendarID leaves the cached object as it was. The explicit INotification members route
 * interface values through those same setters after casting them to the concrete entity types. The
 * nested __Columns type supplies PropertyItem descriptors for queries and links to the shared
 * column sets of User, Employee and Calendar. NotifyDate, IsShared and IsRead sit outside the
 * embedded mapping.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;
using System.Xml.Serialization;

namespace Rennoria.Entities
{
    // The embedded configuration maps the entity to table Notification with ID as a
    // uniqueidentifier primary key defaulting to NEWID(). User, Employee and Calendar are
    // lazy-load FkReverseQuery properties stored in columns UserID, EmployeeID and CalendarID,
    // matched by conditions of the form {ID} = @User, and marked to be skipped in serialization.
    // Title is the only NOT NULL column besides ID; Memo is ntext while the other strings are
    // nvarchar(127).
    [global::NBear.Common.EmbeddedEntityConfigurationAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.Notification\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"Notification\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"false\" sqlDefaultValue=\"NEWID()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"User\" type=\"Rennoria.Entities.User\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @User\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.User\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"UserID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Employee\" type=\"Rennoria.Entities.Employee\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Employee\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Employee\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"EmployeeID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Calendar\" type=\"Rennoria.Entities.Calendar\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Calendar\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Calendar\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"CalendarID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Title\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Title\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"Date\" type=\"System.DateTime\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Date\" mappingColumnType=\"System.DateTime\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Importance\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Importance\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"IsLunar\" type=\"System.Boolean\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"IsLunar\" mappingColumnType=\"System.Boolean\" sqlType=\"bit\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Memo\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Memo\" mappingColumnType=\"System.String\" sqlType=\"ntext\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"RealDate\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RealDate\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"SoundPath\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"SoundPath\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Time\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Time\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"RecurrenceIndex\" type=\"System.Nullable`1[System.Int32]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RecurrenceIndex\" mappingColumnType=\"System.Nullable`1[System.Int32]\" sqlType=\"int\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"AheadMinutes\" type=\"System.Nullable`1[System.Int32]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"AheadMinutes\" mappingColumnType=\"System.Nullable`1[System.Int32]\" sqlType=\"int\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    [Serializable]
    public class Notification : BaseEntity, global::Rennoria.Interfaces.INotification
    {    
        // Adds nothing to base construction; all three link objects and keys start null and Date
        // starts at DateTime.MinValue.
        public Notification():base()
        {
        
        }
        
        // Backing field for the primary key.
        protected System.Guid _ID;
        
		/// <summary>
		/// ID
		/// </summary>        		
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
			
        
        // Backs the User property.
        protected global::Rennoria.Entities.User _User;
        
        // Nullable key of the linked User, which UserID reads and writes independently of _User.
        protected System.Nullable<System.Guid> _User_ID;
        
		/// <summary>
		/// UserID
		/// </summary>        		
		public System.Nullable<System.Guid> UserID
		{
			get
			{
				// Assigning User sets this value to its key.
				return this._User_ID;
			}
			// Writes only the key: if User held a user with ID A and this is set to B, User still
			// returns that first user until User itself is reassigned.
			set
			{
				this._User_ID = value;
			}														
		}
			
		/// <summary>
		/// User
		/// </summary>        
		[XmlIgnore]		
		public global::Rennoria.Entities.User User
		{
			// Returns the cached object only; this getter does no loading of its own, so it stays
			// null unless something assigns it.
			get { return this._User; }
			set
			{
				this._User = value;
				// Null clears the key; otherwise the key copies value.ID at this moment, so a
				// later change to that user's ID does not reach UserID.
				this._User_ID = value == null ? (System.Guid?)null : value.ID;
			}
		}						
		
        // Backs the Employee property.
        protected global::Rennoria.Entities.Employee _Employee;
        
        // Nullable key of the linked Employee, which EmployeeID writes independently of _Employee.
        protected System.Nullable<System.Guid> _Employee_ID;
        
		/// <summary>
		/// EmployeeID
		/// </summary>        		
		public System.Nullable<System.Guid> EmployeeID
		{
			get
			{
				return this._Employee_ID;
			}
			// Changes only the key and leaves any cached Employee object in place.
			set
			{
				this._Employee_ID = value;
			}														
		}
			
		/// <summary>
		/// Employee
		/// </summary>        
		[XmlIgnore]		
		public global::Rennoria.Entities.Employee Employee
		{
			// Returns the cached Employee only, with no loading here.
			get { return this._Employee; }
			set
			{
				this._Employee = value;
				// Copies the employee's ID at assignment time, or clears the key when null is
				// assigned.
				this._Employee_ID = value == null ? (System.Guid?)null : value.ID;
			}
		}						
		
        // Backs the Calendar property.
        protected global::Rennoria.Entities.Calendar _Calendar;
        
        // Nullable key of the linked Calendar, which CalendarID writes independently of _Calendar.
        protected System.Nullable<System.Guid> _Calendar_ID;
        
		/// <summary>
		/// CalendarID
		/// </summary>        		
		public System.Nullable<System.Guid> CalendarID
		{
			get
			{
				return this._Calendar_ID;
			}
			// Changes only the key and leaves any cached Calendar object in place.
			set
			{
				this._Calendar_ID = value;
			}														
		}
			
		/// <summary>
		/// Calendar
		/// </summary>        
		[XmlIgnore]		
		public global::Rennoria.Entities.Calendar Calendar
		{
			// Returns the cached Calendar only, with no loading here.
			get { return this._Calendar; }
			set
			{
				this._Calendar = value;
				// Copies the calendar's ID at assignment time, or clears the key when null is
				// assigned.
				this._Calendar_ID = value == null ? (System.Guid?)null : value.ID;
			}
		}						
		
        // The mapping marks Title as NOT NULL, but this field and its setter accept null; the rule
        // appears only in the mapping.
        protected string _Title;
        
		/// <summary>
		/// Title
		/// </summary>        		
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
			
        
        // Non-nullable, unlike RealDate and Time, so an unset Date reads as DateTime.MinValue
        // rather than null.
        protected System.DateTime _Date;
        
		/// <summary>
		/// Date
		/// </summary>        		
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				this._Date = value;
			}															
		}
			
        
        // Stored as free text in an nvarchar(127) column; no set of allowed values is checked
        // here.
        protected string _Importance;
        
		/// <summary>
		/// Importance
		/// </summary>        		
		public string Importance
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
			
        
        // Starts as false; the class only stores the flag and does not convert Date based on it.
        protected bool _IsLunar;
        
		/// <summary>
		/// IsLunar
		/// </summary>        		
		public bool IsLunar
		{
			get
			{
				return this._IsLunar;
			}
			set
			{
				this._IsLunar = value;
			}															
		}
			
        
        // Mapped to ntext, so unlike Title, Importance and SoundPath it has no 127-character
        // column limit.
        protected string _Memo;
        
		/// <summary>
		/// Memo
		/// </summary>        		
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
			
        
        // Null until a value is assigned.
        protected System.Nullable<System.DateTime> _RealDate;
        
		/// <summary>
		/// RealDate
		/// </summary>        		
		public System.Nullable<System.DateTime> RealDate
		{
			get
			{
				return this._RealDate;
			}
			set
			{
				this._RealDate = value;
			}															
		}
			
        
        // Stored as given in an nvarchar(127) column; no check is made on its content.
        protected string _SoundPath;
        
		/// <summary>
		/// SoundPath
		/// </summary>        		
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
			
        
        // Nullable DateTime kept in its own datetime column, separate from Date.
        protected System.Nullable<System.DateTime> _Time;
        
		/// <summary>
		/// Time
		/// </summary>        		
		public System.Nullable<System.DateTime> Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				this._Time = value;
			}															
		}
			
        
        // Nullable int; null is distinct from 0 and both are stored as given.
        protected System.Nullable<System.Int32> _RecurrenceIndex;
        
		/// <summary>
		/// RecurrenceIndex
		/// </summary>        		
		public System.Nullable<System.Int32> RecurrenceIndex
		{
			get
			{
				return this._RecurrenceIndex;
			}
			set
			{
				this._RecurrenceIndex = value;
			}															
		}
			
        
        // Nullable int column; null stays null rather than reading as 0.
        protected System.Nullable<System.Int32> _AheadMinutes;
        
		/// <summary>
		/// AheadMinutes
		/// </summary>        		
		public System.Nullable<System.Int32> AheadMinutes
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
			

        // Shared, unaliased column set built once for the type.
        public static __Columns _								
        	= new __Columns();

        // Forwards to the base hash code without using ID, the keys or any other field of this
        // class.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Use aliaName to construct __Columns and return it.
        /// </summary>
        /// <param name="aliasName">the alias name</param>
        /// <returns>__Columns with alias name</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Builds a new aliased __Columns on each call.
            return new __Columns(aliasName);
        }
                
        #region IEntities Members
        // Exposes User through the interface; reads return the same cached object as User.
        global::Rennoria.Interfaces.IUser INotification.User
        {
            get
            {
                return User;
            }
            // Going through the User setter keeps UserID in step with the assigned object.
            set
            {
                // The cast throws InvalidCastException if the IUser is not a
                // Rennoria.Entities.User. A null value passes through.
                User = (global::Rennoria.Entities.User)value;
            }
        }                    
        // Exposes Employee through the interface; reads return the cached Employee as IEmployee.
        global::Rennoria.Interfaces.IEmployee INotification.Employee
        {
            get
            {
                return Employee;
            }
            // Goes through the Employee setter, so EmployeeID is updated together with the object.
            set
            {
                // The cast throws InvalidCastException for any IEmployee that is not a
                // Rennoria.Entities.Employee. Null is allowed.
                Employee = (global::Rennoria.Entities.Employee)value;
            }
        }                    
        // Exposes Calendar through the interface; reads return the cached Calendar as ICalendar.
        global::Rennoria.Interfaces.ICalendar INotification.Calendar
        {
            get
            {
                return Calendar;
            }
            // Goes through the Calendar setter, so CalendarID is updated together with the object.
            set
            {
                // The cast throws InvalidCastException for any ICalendar that is not a
                // Rennoria.Entities.Calendar. Null is allowed.
                Calendar = (global::Rennoria.Entities.Calendar)value;
            }
        }                    
#region INotification Members

        // Not part of the embedded mapping and has no PropertyItem in __Columns; having no setter,
        // code outside this class cannot assign it.
        public DateTime? NotifyDate
        {
            get;
        }

        // Not in the embedded mapping or in __Columns; it is held only on the object.
        public bool IsShared
        {
            get;
            set;
        }

        // Calendar.New_Notifications_Notification marks a new notification unread. Not mapped.
        public bool IsRead { get; set; }
        #endregion

        #endregion

        
        
        // Query column descriptors for Notification; User, Employee and Calendar lead to those
        // entities' own column sets, while UserID, EmployeeID and CalendarID describe this
        // entity's key properties.
        public class __Columns : IColumns
        {
            /// <summary>
            /// Null under the parameterless constructor.
            /// </summary>
            protected string aliasName;
            
            /// <summary>
            /// Keeps the unaliased field initializers.
            /// </summary>
            public __Columns() 
            { }
            
            /// <summary>
            /// Field initializers run first, then each item below is replaced by an aliased one; a
            /// new column needs a line here as well or it stays unaliased.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Notification", aliasName);
                // The key items use the mapped property names User, Employee and Calendar, not
                // UserID, EmployeeID and CalendarID, matching the name attributes in the embedded
                // configuration.
                _UserID = new PropertyItem("User", "Rennoria.Entities.Notification", aliasName);
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.Notification", aliasName);
                _CalendarID = new PropertyItem("Calendar", "Rennoria.Entities.Notification", aliasName);
                _Title = new PropertyItem("Title", "Rennoria.Entities.Notification", aliasName);
                _Date = new PropertyItem("Date", "Rennoria.Entities.Notification", aliasName);
                _Importance = new PropertyItem("Importance", "Rennoria.Entities.Notification", aliasName);
                _IsLunar = new PropertyItem("IsLunar", "Rennoria.Entities.Notification", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.Notification", aliasName);
                _RealDate = new PropertyItem("RealDate", "Rennoria.Entities.Notification", aliasName);
                _SoundPath = new PropertyItem("SoundPath", "Rennoria.Entities.Notification", aliasName);
                _Time = new PropertyItem("Time", "Rennoria.Entities.Notification", aliasName);
                _RecurrenceIndex = new PropertyItem("RecurrenceIndex", "Rennoria.Entities.Notification", aliasName);
                _AheadMinutes = new PropertyItem("AheadMinutes", "Rennoria.Entities.Notification", aliasName);
            }
                                                                                                		
            protected PropertyItem _ID								
                = new PropertyItem("ID", "Rennoria.Entities.Notification");					
			/// <summary>
			/// ID
			/// </summary>		                      	                  
            public PropertyItem ID
		    {
		        // Returns the stored item, the same instance on every access.
		        get 
		        { 
		            return _ID;
		        }
		    }
            /// <summary>
            /// Returns User's shared, unaliased static column set, so even on an object from
            /// __Alias these User columns carry no alias.
            /// </summary>
            public User.__Columns User
            {
                get
                {
                    return global::Rennoria.Entities.User._;
                }
            }
            
            
            /// <summary>
            /// Named "User" rather than "UserID", the name the configuration gives the foreign-key
            /// property.
            /// </summary>
            protected PropertyItem _UserID								
                = new PropertyItem("User", "Rennoria.Entities.Notification");					
			/// <summary>
			/// UserID
			/// </summary>		                      	                  
            public PropertyItem UserID
		    {
		        get 
		        { 
		            return _UserID;
		        }
		    }
            /// <summary>
            /// Returns Employee's shared, unaliased static column set, regardless of this object's
            /// alias.
            /// </summary>
            public Employee.__Columns Employee
            {
                get
                {
                    return global::Rennoria.Entities.Employee._;
                }
            }
            
            
            /// <summary>
            /// Named "Employee", the configuration's property name for the EmployeeID column.
            /// </summary>
            protected PropertyItem _EmployeeID								
                = new PropertyItem("Employee", "Rennoria.Entities.Notification");					
			/// <summary>
			/// EmployeeID
			/// </summary>		                      	                  
            public PropertyItem EmployeeID
		    {
		        get 
		        { 
		            return _EmployeeID;
		        }
		    }
            /// <summary>
            /// Returns Calendar's shared, unaliased static column set, regardless of this object's
            /// alias.
            /// </summary>
            public Calendar.__Columns Calendar
            {
                get
                {
                    return global::Rennoria.Entities.Calendar._;
                }
            }
            
            
            /// <summary>
            /// Named "Calendar", the configuration's property name for the CalendarID column.
            /// </summary>
            protected PropertyItem _CalendarID								
                = new PropertyItem("Calendar", "Rennoria.Entities.Notification");					
			/// <summary>
			/// CalendarID
			/// </summary>		                      	                  
            public PropertyItem CalendarID
		    {
		        get 
		        { 
		            return _CalendarID;
		        }
		    }
            
            
            
            /// <summary>
            /// The remaining items each pass the property name and the full type name, repeating
            /// the name attributes in the embedded configuration.
            /// </summary>
            protected PropertyItem _Title								
                = new PropertyItem("Title", "Rennoria.Entities.Notification");					
			/// <summary>
			/// Title
			/// </summary>		                      	                  
            public PropertyItem Title
		    {
		        get 
		        { 
		            return _Title;
		        }
		    }
            
            
            
            protected PropertyItem _Date								
                = new PropertyItem("Date", "Rennoria.Entities.Notification");					
			/// <summary>
			/// Date
			/// </summary>		                      	                  
            public PropertyItem Date
		    {
		        get 
		        { 
		            return _Date;
		        }
		    }
            
            
            
            protected PropertyItem _Importance								
                = new PropertyItem("Importance", "Rennoria.Entities.Notification");					
			/// <summary>
			/// Importance
			/// </summary>		                      	                  
            public PropertyItem Importance
		    {
		        get 
		        { 
		            return _Importance;
		        }
		    }
            
            
            
            protected PropertyItem _IsLunar								
                = new PropertyItem("IsLunar", "Rennoria.Entities.Notification");					
			/// <summary>
			/// IsLunar
			/// </summary>		                      	                  
            public PropertyItem IsLunar
		    {
		        get 
		        { 
		            return _IsLunar;
		        }
		    }
            
            
            
            protected PropertyItem _Memo								
                = new PropertyItem("Memo", "Rennoria.Entities.Notification");					
			/// <summary>
			/// Memo
			/// </summary>		                      	                  
            public PropertyItem Memo
		    {
		        get 
		        { 
		            return _Memo;
		        }
		    }
            
            
            
            protected PropertyItem _RealDate								
                = new PropertyItem("RealDate", "Rennoria.Entities.Notification");					
			/// <summary>
			/// RealDate
			/// </summary>		                      	                  
            public PropertyItem RealDate
		    {
		        get 
		        { 
		            return _RealDate;
		        }
		    }
            
            
            
            protected PropertyItem _SoundPath								
                = new PropertyItem("SoundPath", "Rennoria.Entities.Notification");					
			/// <summary>
			/// SoundPath
			/// </summary>		                      	                  
            public PropertyItem SoundPath
		    {
		        get 
		        { 
		            return _SoundPath;
		        }
		    }
            
            
            
            protected PropertyItem _Time								
                = new PropertyItem("Time", "Rennoria.Entities.Notification");					
			/// <summary>
			/// Time
			/// </summary>		                      	                  
            public PropertyItem Time
		    {
		        get 
		        { 
		            return _Time;
		        }
		    }
            
            
            
            protected PropertyItem _RecurrenceIndex								
                = new PropertyItem("RecurrenceIndex", "Rennoria.Entities.Notification");					
			/// <summary>
			/// RecurrenceIndex
			/// </summary>		                      	                  
            public PropertyItem RecurrenceIndex
		    {
		        get 
		        { 
		            return _RecurrenceIndex;
		        }
		    }
            
            
            
            /// <summary>
            /// Last descriptor; the alias constructor replaces this initializer with an aliased
            /// AheadMinutes item when an alias is given.
            /// </summary>
            protected PropertyItem _AheadMinutes								
                = new PropertyItem("AheadMinutes", "Rennoria.Entities.Notification");					
			/// <summary>
			/// AheadMinutes
			/// </summary>		                      	                  
            public PropertyItem AheadMinutes
		    {
		        get 
		        { 
		            return _AheadMinutes;
		        }
		    }
            
                                                
        }
    }    
}
