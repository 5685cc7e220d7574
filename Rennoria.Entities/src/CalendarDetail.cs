/*
 * Defines a calendar detail row that can point to a Department, an Employee and its parent
 * Calendar, each held as a nullable key plus a lazily loaded object. The constructor gives each
 * new instance a sequential Guid ID, and the relation setters keep key and object together.
 * LoadProperty fills the objects from the database by key when NBear asks for them, and
 * ReloadQueries clears the queried state for the same three names. The nested __Columns type
 * supplies PropertyItem handles for query code, with a per-relation alias for joins, and the
 * explicit ICalendarDetail members forward to the concrete properties after casting.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Rennoria.Interfaces;
using Rennoria.Entities;
using Rennoria.Common;
using NBear.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Rennoria.Entities
{	
    /// <summary>
    /// CalendarDetailEntity object for NBear.
    /// </summary>	
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.CalendarDetail"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""CalendarDetail"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Department"" type=""Rennoria.Entities.Department"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Department"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Department"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""DepartmentID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Calendar"" type=""Rennoria.Entities.Calendar"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Calendar"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CalendarID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Title"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Date"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Date"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Important"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Important"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]	
    [Serializable]
	public partial class CalendarDetail : BaseEntity, ICalendarDetail
	{			
		#region Members
		
		// Fields behind the properties below. The relation keys are nullable in code
		// even where the configuration marks the column not null.
		protected System.Guid _ID;
		// Cached Department; it stays null until assigned or loaded, with _Department_ID holding
		// its key.
		protected Department _Department;
		protected System.Nullable<System.Guid> _Department_ID;
		protected Employee _Employee;
		protected System.Nullable<System.Guid> _Employee_ID;
		protected Calendar _Calendar;
		// Key of the parent Calendar. Calendar.Details loads rows by matching this column against
		// the calendar's ID, so under SQL equality a detail with a null key appears in no
		// calendar's Details.
		protected System.Nullable<System.Guid> _Calendar_ID;
		protected string _Title;
		// Non-nullable and given no default by the constructor, so a new detail holds
		// DateTime.MinValue until it is set.
		protected System.DateTime _Date;
		// A string mapped to nvarchar(127), unlike Calendar's byte Importance.
		protected string _Important;
		protected string _Memo;
		
		
		/// <summary>
		/// Available columns with alias name setting for dynamic Linq for nbear.
		/// </summary>
		public static __Columns _ = new __Columns();
		
		#endregion
		
		#region Constructors
		
		/// <summary>
        /// Constructor
        /// </summary>
        public CalendarDetail()
		{	
		
			#region Default Values
			
			// Generated per instance, which is why Calendar.New_Details_CalendarDetail does not
			// set an ID itself.
			this._ID = (System.Guid)SqlDataTypeConverter.Convert(NBear.Common.SqlDataType.GetNewSequentialGuid(), typeof(System.Guid));
			
			#endregion
			
		}

		#endregion
		
		#region Entity Relational Properties
		
		
		[XmlIgnore()]
		public Department Department
		{
			get
			{
				// LoadDepartment runs on every read; the "Department" case in LoadProperty assigns
				// a found row through the setter below.
				LoadDepartment();
                return this._Department;
			}
			set
			{	
				// A non-null value stores both the object and its key.
				if (value == null)
				{
					this._Department = null;
					this._Department_ID = null;
				}
				else
				{ 
					this._Department = value;
					// Copying value.ID keeps the key in step: assigning a Department whose ID is D
					// makes DepartmentID return D.
					this._Department_ID = value.ID;
				}
		    }
        }
				
		public System.Nullable<System.Guid> DepartmentID
		{
			get
			{			
                return this._Department_ID;			
			}
			set
			{
                // Writes only the key, and _Department keeps whatever object it held before.
                this._Department_ID = value;
			}
		}
		
		[XmlIgnore()]
		public Employee Employee
		{
			get
			{
				// Same pattern as Department: LoadEmployee runs first, then the cached field is
				// returned.
				LoadEmployee();
                return this._Employee;
			}
			set
			{	
				if (value == null)
				{
					this._Employee = null;
					this._Employee_ID = null;
				}
				else
				{ 
					this._Employee = value;
					// Null clears both the object and EmployeeID; otherwise the Employee's ID is
					// copied into the key.
					this._Employee_ID = value.ID;
				}
		    }
        }
				
		public System.Nullable<System.Guid> EmployeeID
		{
			get
			{			
                return this._Employee_ID;			
			}
			set
			{
                // Only the key changes, and _Employee is left as it was.
                this._Employee_ID = value;
			}
		}
		
		[XmlIgnore()]
		public Calendar Calendar
		{
			get
			{
				// LoadCalendar runs before the cached parent is returned.
				LoadCalendar();
                return this._Calendar;
			}
			set
			{	
				if (value == null)
				{
					this._Calendar = null;
					this._Calendar_ID = null;
				}
				else
				{ 
					this._Calendar = value;
					// Only the key is copied; this setter does not add the detail to that
					// calendar's Details list.
					this._Calendar_ID = value.ID;
				}
		    }
        }
				
		public System.Nullable<System.Guid> CalendarID
		{
			get
			{			
                return this._Calendar_ID;			
			}
			set
			{
                // Writes only the key, and _Calendar keeps its previous object.
                this._Calendar_ID = value;
			}
		}
		#endregion
		
		#region Public Properties
					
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

		public string Important
		{
			get
			{			
                return this._Important;			
			}
			set
			{
                this._Important = value;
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

		#endregion
		
		#region Base Method Override
        		
        /// <summary>
        /// Load a given related property with provided query delegate.
        /// </summary>
        /// <param name="propertyName">Name of the related property to load.</param>
        /// <returns>Whether do the query action successfully.</returns>                
        public override bool LoadProperty(string propertyName, Query query, int recursiveLevel)
        {
			// The cases match the configured property names "Department", "Employee" and
			// "Calendar", whose columns are DepartmentID, EmployeeID and CalendarID.
			switch(propertyName)
			{									
                
				// preSatisfied is DepartmentID != null, so a detail with no department key passes
				// false to LoadRelationProperty.
				case "Department":
					// Relation property query
					return base.LoadRelationProperty(
						"Department", // propertyName
						delegate(Query innerQuery) // queryDelegate
						{					
							Department r;
							// Looks up Department by ID equal to DepartmentID; if nothing is
							// found, r is null and the cached object is left unchanged.
							r = innerQuery.From<Rennoria.Entities.Department>().Where("{ID} = @ID").Eq("ID", this.DepartmentID).ToFirst<Rennoria.Entities.Department>();
							if (r != null)
							{
								// Assigning through the property also rewrites DepartmentID with
								// r.ID, which equals the key just queried.
								this.Department = r;
							}
						},
						query, // query input
						recursiveLevel, // recursiveLevel
						this.DepartmentID != null // preSatisfied
					);                
                
				case "Employee":
					// Relation property query
					return base.LoadRelationProperty(
						"Employee", // propertyName
						delegate(Query innerQuery) // queryDelegate
						{					
							Employee r;
							// Same lookup keyed by EmployeeID; a miss leaves _Employee as it was.
							r = innerQuery.From<Rennoria.Entities.Employee>().Where("{ID} = @ID").Eq("ID", this.EmployeeID).ToFirst<Rennoria.Entities.Employee>();
							if (r != null)
							{
								this.Employee = r;
							}
						},
						query, // query input
						recursiveLevel, // recursiveLevel
						this.EmployeeID != null // preSatisfied
					);                
                
				case "Calendar":
					// Relation property query
					return base.LoadRelationProperty(
						"Calendar", // propertyName
						delegate(Query innerQuery) // queryDelegate
						{					
							Calendar r;
							// Loads the parent by CalendarID; the found Calendar is a separate
							// instance from any Calendar whose Details list holds this detail.
							r = innerQuery.From<Rennoria.Entities.Calendar>().Where("{ID} = @ID").Eq("ID", this.CalendarID).ToFirst<Rennoria.Entities.Calendar>();
							if (r != null)
							{
								this.Calendar = r;
							}
						},
						query, // query input
						recursiveLevel, // recursiveLevel
						this.CalendarID != null // preSatisfied
					);                
                
			}
			
            return false; // Not processed here
			
		}
		
		/// <summary>
        /// Clear all caching.
        /// </summary>
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {	
			// Clears the same three names that LoadProperty handles; a relation added there needs
			// a matching line here.
			base.ClearQueried("Department");		
			base.ClearQueried("Employee");		
			base.ClearQueried("Calendar");		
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
            // A new __Columns per call, so different aliases do not share PropertyItem instances.
            return new __Columns(aliasName);
        }
        
        /// <summary>
        /// ALiased columns class for using with dynamic Linq for nbear.
        /// </summary>
        public class __Columns : IColumns
        {
            /// <summary>
            /// Stays null for the static _ instance.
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
                // Field initializers have already run, so each item is built unaliased first and
                // then replaced by the aliased one.
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.CalendarDetail", aliasName);
                // The relation items use the property names "Department", "Employee" and
                // "Calendar", so DepartmentID, EmployeeID and CalendarID refer to those
                // properties.
                _DepartmentID = new PropertyItem("Department", "Rennoria.Entities.CalendarDetail", aliasName);
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.CalendarDetail", aliasName);
                _CalendarID = new PropertyItem("Calendar", "Rennoria.Entities.CalendarDetail", aliasName);
                _Title = new PropertyItem("Title", "Rennoria.Entities.CalendarDetail", aliasName);
                _Date = new PropertyItem("Date", "Rennoria.Entities.CalendarDetail", aliasName);
                _Important = new PropertyItem("Important", "Rennoria.Entities.CalendarDetail", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.CalendarDetail", aliasName);
            }
                        
            
			
			/// <summary>
			/// Unaliased defaults used by the parameterless constructor.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.CalendarDetail");
			protected PropertyItem _DepartmentID = new PropertyItem("Department", "Rennoria.Entities.CalendarDetail");
			protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.CalendarDetail");
			protected PropertyItem _CalendarID = new PropertyItem("Calendar", "Rennoria.Entities.CalendarDetail");
			protected PropertyItem _Title = new PropertyItem("Title", "Rennoria.Entities.CalendarDetail");
			protected PropertyItem _Date = new PropertyItem("Date", "Rennoria.Entities.CalendarDetail");
			protected PropertyItem _Important = new PropertyItem("Important", "Rennoria.Entities.CalendarDetail");
			protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.CalendarDetail");

			public PropertyItem ID
			{
                get
                {
                    return _ID;                    
                }
            }
			/// <summary>
			/// Builds a new Department.__Columns with alias "Department" on each access, for
			/// queries that reach into the related department.
			/// </summary>
			public Department.__Columns Department
			{
                get
                {
                    return new Department.__Columns("Department");                    
                }
            }
			public PropertyItem DepartmentID
			{
                get
                {
                    return _DepartmentID;                    
                }
            }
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
			/// Builds a new Calendar.__Columns with alias "Calendar" on each access; its own
			/// Employee and User members add further aliased column sets.
			/// </summary>
			public Calendar.__Columns Calendar
			{
                get
                {
                    return new Calendar.__Columns("Calendar");                    
                }
            }
			public PropertyItem CalendarID
			{
                get
                {
                    return _CalendarID;                    
                }
            }
			public PropertyItem Title
			{
                get
                {
                    return _Title;                    
                }
            }
			public PropertyItem Date
			{
                get
                {
                    return _Date;                    
                }
            }
			public PropertyItem Important
			{
                get
                {
                    return _Important;                    
                }
            }
			public PropertyItem Memo
			{
                get
                {
                    return _Memo;                    
                }
            }

        }
        
        #endregion
		#region ICalendarDetail members

		IDepartment ICalendarDetail.Department
		{
		  get
		  {
			  return Department;
		  }
		  set
		  {
			  // The cast throws InvalidCastException for an IDepartment that is not a Department;
			  // null passes and clears both the object and the key.
			  this.Department = (Department)value;
		  }
		}

		IEmployee ICalendarDetail.Employee
		{
		  get
		  {
			  return Employee;
		  }
		  set
		  {
			  // Same rule for Employee: only an Employee instance or null is accepted.
			  this.Employee = (Employee)value;
		  }
		}

		ICalendar ICalendarDetail.Calendar
		{
		  get
		  {
			  return Calendar;
		  }
		  set
		  {
			  // Same rule for Calendar; a successful set copies the calendar's ID into CalendarID
			  // but does not touch that calendar's Details.
			  this.Calendar = (Calendar)value;
		  }
		}
		#endregion

    }//end CalendarDetailEntity class
    	
}//end namespace Rennoria.Entities
