/*
 * Defines the Business record as a persisted entity. An embedded XML mapping ties each property to
 * a table column and its SQL type, and gives the user, customer and salesman links and the two
 * child lists a lazy query on a key. Scalar values live in protected fields behind plain get/set
 * properties, with no checks, conversion or change tracking in any setter. The explicit IBusiness
 * members adapt the concrete types to interfaces: they copy incoming child items into fresh lists
 * and cast related objects. The nested __Columns type, reached through the static _ field or
 * through __Alias, hands out PropertyItem handles that name each property for query building, and
 * two small list classes give the child collections concrete types.
 */
namespace Rennoria.Entities
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Rennoria.Interfaces;

	using NBear.Common;

	// Each Property element pairs an entity property (name) with its column (mappingName) and SQL
	// type. User, Customer and Salesman are lazy FkReverseQuery links whose columns are UserID,
	// CustomerID and SalesEmployeeID. Details and ContactRecords are lazy, contained FkQuery lists
	// of rows whose Business value equals this ID. The PropertyItem handles in __Columns use these
	// property names, for example User rather than UserID, so a rename has to be made in both
	// places.
	[EmbeddedEntityConfiguration(
// The follow is the machine generated settings, please don't edit!
@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Business"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Business"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Customer"" type=""Rennoria.Entities.Customer"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Customer"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CustomerID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Salesman"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Salesman"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""SalesEmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Amount"" type=""System.Nullable`1[System.Decimal]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Amount"" mappingColumnType=""System.Nullable`1[System.Decimal]"" sqlType=""decimal(7,2)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""BizDate"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""BizDate"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""BizNo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""BizNo"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Creator"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Creator"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateModified"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""EndDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""EndDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Important"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Important"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Modifier"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Modifier"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Process"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Process"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Result"" type=""System.Nullable`1[System.Int32]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Result"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ResultAnalyze"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ResultAnalyze"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Source"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Source"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Status"" type=""System.Nullable`1[System.Int32]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Status"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""SuccessRate"" type=""System.Nullable`1[System.Decimal]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SuccessRate"" mappingColumnType=""System.Nullable`1[System.Decimal]"" sqlType=""decimal(7,2)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""TotalQuantity"" type=""System.Nullable`1[System.Decimal]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""TotalQuantity"" mappingColumnType=""System.Nullable`1[System.Decimal]"" sqlType=""decimal(7,2)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CustomField1"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CustomField1"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CustomField2"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CustomField2"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CustomField3"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CustomField3"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CustomField4"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CustomField4"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CustomField5"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CustomField5"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Details"" type=""Rennoria.Entities.BusinessDetailArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Business} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.BusinessDetail"" relatedForeignKey=""Business"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Details"" mappingColumnType=""Rennoria.Entities.BusinessDetailArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ContactRecords"" type=""Rennoria.Entities.ContactRecordArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Business} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.ContactRecord"" relatedForeignKey=""Business"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ContactRecords"" mappingColumnType=""Rennoria.Entities.ContactRecordArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>"
	)]
	[Serializable]
	public class Business : BaseEntity, IBusiness
	{
		// Primary key; the mapping marks its column not null and gives it a NEWID() SQL default.
		protected Guid _ID;
		protected User _User;
		// Related user, auto-implemented and stored apart from UserID, so assigning one does not
		// change the other in this class. XmlIgnore keeps it out of XML serialization, in line
		// with isSerializationIgnore in the mapping.
		[XmlIgnore]
		public User User { get; set; }
		// Raw key for the User link, read and written through UserID; null means no linked user,
		// which the mapping allows (isNotNull false).
		protected Guid? _User_ID;
		protected Customer _Customer;
		// Related customer, held separately from CustomerID in the same way as User.
		[XmlIgnore]
		public Customer Customer { get; set; }
		// Nullable in C#, but the mapping marks the CustomerID column not null and indexed, unlike
		// the user and salesman keys, so a stored record carries a customer key.
		protected Guid? _Customer_ID;
		protected Employee _Salesman;
		// Related salesman, typed Employee; the mapping stores its key in the SalesEmployeeID
		// column, not in one named SalesmanID.
		[XmlIgnore]
		public Employee Salesman { get; set; }
		// Key behind SalesmanID; nullable both here and in the mapping.
		protected Guid? _Salesman_ID;
		// Mapped as decimal(7,2): two places after the point and at most five before it, so
		// 99999.99 is the largest storable value and 123456.00 overflows the column.
		protected Decimal? _Amount;
		// Non-nullable and not null in the mapping, with no SQL default, so the value held here is
		// the one stored. An unset field holds DateTime.MinValue, which lies below the year-1753
		// lower bound of SQL datetime.
		protected DateTime _BizDate;
		// Required (not null) nvarchar(127) column; nothing in this class checks length, so 127
		// characters is the column's limit.
		protected String _BizNo;
		protected String _Creator;
		// Non-nullable in C#; the mapping gives its column a GetDate() default.
		protected DateTime _DateCreated;
		// Nullable in both C# and the mapping; null stands for no value, as it does for EndDate.
		protected DateTime? _DateModified;
		protected DateTime? _EndDate;
		protected String _Important;
		// The only string mapped to ntext rather than nvarchar(127), so it carries no
		// 127-character column limit.
		protected String _Memo;
		protected String _Modifier;
		protected String _Process;
		// Nullable int column with no range checks here, as is _Status.
		protected Int32? _Result;
		protected String _ResultAnalyze;
		protected String _Source;
		protected Int32? _Status;
		// Same decimal(7,2) limits as _Amount, and _TotalQuantity shares them too: values above
		// 99999.99 do not fit.
		protected Decimal? _SuccessRate;
		protected Decimal? _TotalQuantity;
		// First of five free-form nvarchar(127) columns, each mapped and exposed exactly like the
		// other string fields.
		protected String _CustomField1;
		protected String _CustomField2;
		protected String _CustomField3;
		protected String _CustomField4;
		protected String _CustomField5;
		protected BusinessDetailArrayList _Details;
		protected ContactRecordArrayList _ContactRecords;

		// Auto-implemented child list that the mapping marks lazy and contained, keyed by Business
		// = ID. It starts null because the constructor creates no list.
		[XmlIgnore]
		public BusinessDetailArrayList Details{get;set;}
		// Same shape as Details, for contact records whose Business value is this ID; it also
		// starts null.
		[XmlIgnore]
		public ContactRecordArrayList ContactRecords{get;set;}

		// Shared, unaliased column set for building queries, such as Business._.BizNo. Being
		// static, one instance serves every caller, and its handles are created once.
		public static __Columns _ = new __Columns();

		// Sets nothing: strings and nullable fields stay null, BizDate and DateCreated stay
		// DateTime.MinValue, and both child lists stay null.
		public Business()
		{
		}

		// Unchecked pass-through to _ID; nothing in this class generates a key value.
		public Guid ID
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
		// Reads and writes only _User_ID; the User object is a separate value and is not looked up
		// or cleared here.
		public Guid? UserID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				this._User_ID = value;
			}
		}
		// Pass-through to _Customer_ID; any not-null rule for the column is not checked in this
		// setter.
		public Guid? CustomerID
		{
			get
			{
				return this._Customer_ID;
			}
			set
			{
				this._Customer_ID = value;
			}
		}
		// Pass-through to _Salesman_ID, the value kept for the SalesEmployeeID column.
		public Guid? SalesmanID
		{
			get
			{
				return this._Salesman_ID;
			}
			set
			{
				this._Salesman_ID = value;
			}
		}
		// Stored as given with no rounding, so a value such as 12.345 reaches persistence
		// unchanged and its fit to two decimal places is left to the column.
		public Decimal? Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				this._Amount = value;
			}
		}
		public DateTime BizDate
		{
			get
			{
				return this._BizDate;
			}
			set
			{
				this._BizDate = value;
			}
		}
		// Accepts null and any length here, even though the mapping's column is not null and
		// nvarchar(127).
		public String BizNo
		{
			get
			{
				return this._BizNo;
			}
			set
			{
				this._BizNo = value;
			}
		}
		public String Creator
		{
			get
			{
				return this._Creator;
			}
			set
			{
				this._Creator = value;
			}
		}
		// Returns whatever was assigned, or DateTime.MinValue on a new object, since the GetDate()
		// default lives only in the mapping.
		public DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				this._DateCreated = value;
			}
		}
		// Null until assigned; nothing in this class updates it when other properties change.
		public DateTime? DateModified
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
		public DateTime? EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				this._EndDate = value;
			}
		}
		public String Important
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
		public String Memo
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
		public String Modifier
		{
			get
			{
				return this._Modifier;
			}
			set
			{
				this._Modifier = value;
			}
		}
		public String Process
		{
			get
			{
				return this._Process;
			}
			set
			{
				this._Process = value;
			}
		}
		public Int32? Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				this._Result = value;
			}
		}
		public String ResultAnalyze
		{
			get
			{
				return this._ResultAnalyze;
			}
			set
			{
				this._ResultAnalyze = value;
			}
		}
		public String Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				this._Source = value;
			}
		}
		public Int32? Status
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
		// Pass-through; decimal(7,2) limits apply only when the value reaches the column.
		public Decimal? SuccessRate
		{
			get
			{
				return this._SuccessRate;
			}
			set
			{
				this._SuccessRate = value;
			}
		}
		public Decimal? TotalQuantity
		{
			get
			{
				return this._TotalQuantity;
			}
			set
			{
				this._TotalQuantity = value;
			}
		}
		// Custom fields one to five are plain pass-throughs with no meaning attached in this
		// class.
		public String CustomField1
		{
			get
			{
				return this._CustomField1;
			}
			set
			{
				this._CustomField1 = value;
			}
		}
		public String CustomField2
		{
			get
			{
				return this._CustomField2;
			}
			set
			{
				this._CustomField2 = value;
			}
		}
		public String CustomField3
		{
			get
			{
				return this._CustomField3;
			}
			set
			{
				this._CustomField3 = value;
			}
		}
		public String CustomField4
		{
			get
			{
				return this._CustomField4;
			}
			set
			{
				this._CustomField4 = value;
			}
		}
		public String CustomField5
		{
			get
			{
				return this._CustomField5;
			}
			set
			{
				this._CustomField5 = value;
			}
		}

		// Delegates to BaseEntity, so hashing behaves exactly as the base class defines it; this
		// override adds nothing of its own.
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Builds a fresh column set whose every handle carries aliasName, for queries that refer
		// to Business under an alias. Each call returns a new instance; for example,
		// __Alias("b").BizNo is PropertyItem("BizNo", "Rennoria.Entities.Business", "b").
		public static __Columns __Alias(string aliasName)
		{
			return new __Columns(aliasName);
		}

		// Setting through the interface replaces the Details list with a new one holding the given
		// items.
		IEntityArrayList<IBusinessDetail> IBusiness.Details { get { return Details; } set { Details = new BusinessDetailArrayList(); Extension.AddRange<BusinessDetail>(Details, value); } }
		// As with Details, the interface setter swaps in a new ContactRecords list.
		IEntityArrayList<IContactRecord> IBusiness.ContactRecords { get { return ContactRecords; } set { ContactRecords = new ContactRecordArrayList(); Extension.AddRange<ContactRecord>(ContactRecords, value); } }
		// Casts the incoming IUser to User, so any other IUser implementation throws
		// InvalidCastException, while null passes the cast and clears the link. The getter returns
		// the stored object itself, and UserID is left untouched either way.
		IUser IBusiness.User { get { return this.User; } set { this.User = (User)value; } }
		// Same cast rule for Customer; CustomerID is not updated.
		ICustomer IBusiness.Customer { get { return this.Customer; } set { this.Customer = (Customer)value; } }
		// Same cast rule, with the incoming IEmployee cast to Employee; SalesmanID is not updated.
		IEmployee IBusiness.Salesman { get { return this.Salesman; } set { this.Salesman = (Employee)value; } }

		public string StatusText { get; }
		public string ProcessText { get; }
		public string ImportantText { get; }
		public string SalesResultText { get; }
		public string SourceText { get; }
		// Plain flag with no entry in the embedded mapping; it defaults to false.
		public Boolean IsShared { get; set; }
	
		// Holds one PropertyItem per mapped scalar property, plus accessors for the three linked
		// entities' column sets. Field initializers create unaliased handles, and the alias
		// constructor then replaces them, because initializers run before the constructor body.
		public class __Columns : IColumns
		{
			protected string aliasName;

			/// <summary>
			/// Leaves every handle as its field initializer created it, with no alias.
			/// </summary>
			public __Columns()
			{
			}

			/// <summary>
			/// Overwrites all 26 handles with aliased ones. A new mapped property needs both a
			/// field initializer and a line here; otherwise aliased column sets keep the unaliased
			/// handle for it.
			/// </summary>
			public __Columns(string aliasName)
			{
				this.aliasName = aliasName;
				_ID = new PropertyItem("ID", "Rennoria.Entities.Business", aliasName);
				// The key handles use the mapping's property names (User, Customer, Salesman), not
				// the UserID, CustomerID or SalesEmployeeID column names.
				_UserID = new PropertyItem("User", "Rennoria.Entities.Business", aliasName);
				_CustomerID = new PropertyItem("Customer", "Rennoria.Entities.Business", aliasName);
				_SalesmanID = new PropertyItem("Salesman", "Rennoria.Entities.Business", aliasName);
				_Amount = new PropertyItem("Amount", "Rennoria.Entities.Business", aliasName);
				_BizDate = new PropertyItem("BizDate", "Rennoria.Entities.Business", aliasName);
				_BizNo = new PropertyItem("BizNo", "Rennoria.Entities.Business", aliasName);
				_Creator = new PropertyItem("Creator", "Rennoria.Entities.Business", aliasName);
				_DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Business", aliasName);
				_DateModified = new PropertyItem("DateModified", "Rennoria.Entities.Business", aliasName);
				_EndDate = new PropertyItem("EndDate", "Rennoria.Entities.Business", aliasName);
				_Important = new PropertyItem("Important", "Rennoria.Entities.Business", aliasName);
				_Memo = new PropertyItem("Memo", "Rennoria.Entities.Business", aliasName);
				_Modifier = new PropertyItem("Modifier", "Rennoria.Entities.Business", aliasName);
				_Process = new PropertyItem("Process", "Rennoria.Entities.Business", aliasName);
				_Result = new PropertyItem("Result", "Rennoria.Entities.Business", aliasName);
				_ResultAnalyze = new PropertyItem("ResultAnalyze", "Rennoria.Entities.Business", aliasName);
				_Source = new PropertyItem("Source", "Rennoria.Entities.Business", aliasName);
				_Status = new PropertyItem("Status", "Rennoria.Entities.Business", aliasName);
				_SuccessRate = new PropertyItem("SuccessRate", "Rennoria.Entities.Business", aliasName);
				_TotalQuantity = new PropertyItem("TotalQuantity", "Rennoria.Entities.Business", aliasName);
				_CustomField1 = new PropertyItem("CustomField1", "Rennoria.Entities.Business", aliasName);
				_CustomField2 = new PropertyItem("CustomField2", "Rennoria.Entities.Business", aliasName);
				_CustomField3 = new PropertyItem("CustomField3", "Rennoria.Entities.Business", aliasName);
				_CustomField4 = new PropertyItem("CustomField4", "Rennoria.Entities.Business", aliasName);
				_CustomField5 = new PropertyItem("CustomField5", "Rennoria.Entities.Business", aliasName);
			}

			public PropertyItem ID {
				get {
					return _ID;
				}
}
			/// <summary>
			/// Unaliased default; the alias constructor replaces it, as it does every later handle
			/// field.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Business");
			/// <summary>
			/// Returns a new User column set aliased "User" on every access, whatever this set's
			/// own alias is, so Business._.User and Business.__Alias("b").User carry the same
			/// alias.
			/// </summary>
			public User.__Columns User{
				get{
					return new User.__Columns("User");
				}
			}
			public PropertyItem UserID {
				get {
					return _UserID;
				}
}
			protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.Business");
			/// <summary>
			/// Returns a new Customer column set aliased "Customer" on every access.
			/// </summary>
			public Customer.__Columns Customer{
				get{
					return new Customer.__Columns("Customer");
				}
			}
			public PropertyItem CustomerID {
				get {
					return _CustomerID;
				}
}
			protected PropertyItem _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.Business");
			/// <summary>
			/// Aliased "Salesman", the property name, although the column set belongs to Employee.
			/// </summary>
			public Employee.__Columns Salesman{
				get{
					return new Employee.__Columns("Salesman");
				}
			}
			public PropertyItem SalesmanID {
				get {
					return _SalesmanID;
				}
}
			protected PropertyItem _SalesmanID = new PropertyItem("Salesman", "Rennoria.Entities.Business");
			public PropertyItem Amount {
				get {
					return _Amount;
				}
			}
			protected PropertyItem _Amount = new PropertyItem("Amount", "Rennoria.Entities.Business");
			public PropertyItem BizDate {
				get {
					return _BizDate;
				}
			}
			protected PropertyItem _BizDate = new PropertyItem("BizDate", "Rennoria.Entities.Business");
			public PropertyItem BizNo {
				get {
					return _BizNo;
				}
			}
			protected PropertyItem _BizNo = new PropertyItem("BizNo", "Rennoria.Entities.Business");
			public PropertyItem Creator {
				get {
					return _Creator;
				}
			}
			protected PropertyItem _Creator = new PropertyItem("Creator", "Rennoria.Entities.Business");
			public PropertyItem DateCreated {
				get {
					return _DateCreated;
				}
			}
			protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Business");
			public PropertyItem DateModified {
				get {
					return _DateModified;
				}
			}
			protected PropertyItem _DateModified = new PropertyItem("DateModified", "Rennoria.Entities.Business");
			public PropertyItem EndDate {
				get {
					return _EndDate;
				}
			}
			protected PropertyItem _EndDate = new PropertyItem("EndDate", "Rennoria.Entities.Business");
			public PropertyItem Important {
				get {
					return _Important;
				}
			}
			protected PropertyItem _Important = new PropertyItem("Important", "Rennoria.Entities.Business");
			public PropertyItem Memo {
				get {
					return _Memo;
				}
			}
			protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.Business");
			public PropertyItem Modifier {
				get {
					return _Modifier;
				}
			}
			protected PropertyItem _Modifier = new PropertyItem("Modifier", "Rennoria.Entities.Business");
			public PropertyItem Process {
				get {
					return _Process;
				}
			}
			protected PropertyItem _Process = new PropertyItem("Process", "Rennoria.Entities.Business");
			public PropertyItem Result {
				get {
					return _Result;
				}
			}
			protected PropertyItem _Result = new PropertyItem("Result", "Rennoria.Entities.Business");
			public PropertyItem ResultAnalyze {
				get {
					return _ResultAnalyze;
				}
			}
			protected PropertyItem _ResultAnalyze = new PropertyItem("ResultAnalyze", "Rennoria.Entities.Business");
			public PropertyItem Source {
				get {
					return _Source;
				}
			}
			protected PropertyItem _Source = new PropertyItem("Source", "Rennoria.Entities.Business");
			public PropertyItem Status {
				get {
					return _Status;
				}
			}
			protected PropertyItem _Status = new PropertyItem("Status", "Rennoria.Entities.Business");
			public PropertyItem SuccessRate {
				get {
					return _SuccessRate;
				}
			}
			protected PropertyItem _SuccessRate = new PropertyItem("SuccessRate", "Rennoria.Entities.Business");
			public PropertyItem TotalQuantity {
				get {
					return _TotalQuantity;
				}
			}
			protected PropertyItem _TotalQuantity = new PropertyItem("TotalQuantity", "Rennoria.Entities.Business");
			public PropertyItem CustomField1 {
				get {
					return _CustomField1;
				}
			}
			protected PropertyItem _CustomField1 = new PropertyItem("CustomField1", "Rennoria.Entities.Business");
			public PropertyItem CustomField2 {
				get {
					return _CustomField2;
				}
			}
			protected PropertyItem _CustomField2 = new PropertyItem("CustomField2", "Rennoria.Entities.Business");
			public PropertyItem CustomField3 {
				get {
					return _CustomField3;
				}
			}
			protected PropertyItem _CustomField3 = new PropertyItem("CustomField3", "Rennoria.Entities.Business");
			public PropertyItem CustomField4 {
				get {
					return _CustomField4;
				}
			}
			protected PropertyItem _CustomField4 = new PropertyItem("CustomField4", "Rennoria.Entities.Business");
			public PropertyItem CustomField5 {
				get {
					return _CustomField5;
				}
			}
			protected PropertyItem _CustomField5 = new PropertyItem("CustomField5", "Rennoria.Entities.Business");
		}
	}

	/// <summary>
	/// Concrete list type for Details; it binds the base list to IBusinessDetail and BusinessDetail
	/// and is the type the mapping names for Details.
	/// </summary>
	[Serializable]
	public class BusinessDetailArrayList : BaseEntityArrayList<IBusinessDetail, BusinessDetail>
	{
		/// <summary>
		/// Creates an empty list; the IBusiness.Details setter creates one of these before adding
		/// the given items.
		/// </summary>
		public BusinessDetailArrayList(){}
	}

	/// <summary>
	/// Concrete list type for ContactRecords, binding IContactRecord to ContactRecord.
	/// </summary>
	[Serializable]
	public class ContactRecordArrayList : BaseEntityArrayList<IContactRecord, ContactRecord>
	{
		/// <summary>
		/// Empty list that the IBusiness.ContactRecords setter creates and then fills.
		/// </summary>
		public ContactRecordArrayList(){}
	}
}
