/*
 * Maps one contact-record row to an entity object for the ORM. The embedded XML configuration
 * names the table, its columns, SQL types and the lazy Business relation, and the protected fields
 * behind plain get/set properties hold one row's values. The nested __Columns class turns each
 * mapped property into a PropertyItem that queries are built from, either unaliased through the
 * shared static _ or bound to a table alias through __Alias. The outer static constructor starts
 * the ORM before it creates _, and the nested class's own static constructor also starts it before
 * any descriptor is built. The explicit IContactRecord.Business member exposes the relation to
 * interface callers by casting to the concrete Business type.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using NBear.Common;
using NBear.Common.Json;

using Rennoria.Interfaces;


namespace Rennoria.Entities
{
	// Maps to the ContactRecord table. Every column other than ID is nullable in SQL, so any field
	// may come back empty. Mapping changes belong in this configuration and in the matching
	// fields.
	[Serializable]
	[EmbeddedEntityConfigurationAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.ContactRecord\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"ContactRecord\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"false\" sqlDefaultValue=\"NEWID()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"Business\" type=\"Rennoria.Entities.Business\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Business\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Business\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"BizID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"CustomerID\" type=\"System.Nullable`1[System.Guid]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"true\" isLazyLoad=\"false\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Customer\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"CustomerID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"HumanResourceID\" type=\"System.Nullable`1[System.Guid]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"true\" isLazyLoad=\"false\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.HumanResource\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"HumanResourceID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Contact\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Contact\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"ContactDate\" type=\"System.DateTime\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ContactDate\" mappingColumnType=\"System.DateTime\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Content\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Content\" mappingColumnType=\"System.String\" sqlType=\"ntext\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Feedback\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Feedback\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"IsRemindNext\" type=\"System.Boolean\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"IsRemindNext\" mappingColumnType=\"System.Boolean\" sqlType=\"bit\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Nature\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Nature\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"NextContactContent\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"NextContactContent\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"NextContactDay\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"NextContactDay\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"NextContactTime\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"NextContactTime\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Type\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Type\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
	public class ContactRecord : BaseEntity, IContactRecord,IEntity,  IEditableObject
	{
		// Leaves every field at its CLR default, so a new record has ID equal to Guid.Empty, null
		// strings and keys, false for IsRemindNext and default(DateTime) for ContactDate. The
		// NEWID() default in the configuration belongs to the SQL column and is not applied by
		// this constructor.
		public ContactRecord ()
		{}
	
		#region Fields

		// Primary key, stored as uniqueidentifier and marked not-null in the configuration; it is
		// the only column here that cannot be null in SQL.
		protected Guid _ID;

		// Loaded business object. _Business_ID is the raw BizID value, and unlike BusinessDetail
		// it may be null here.
		protected Business _Business;
		protected Nullable<Guid> _Business_ID;
		// Shared query descriptor, created in the static constructor.
		public static __Columns _;

		// Foreign keys to Customer and HumanResource are kept as plain Guids, with no navigation
		// objects, so callers load related rows themselves.
		protected Nullable<Guid> _CustomerID;
		protected Nullable<Guid> _HumanResourceID;
		// Contact, Feedback, Nature, NextContactContent, NextContactTime and Type all map to
		// nvarchar(127), so longer text does not fit the column; nothing in this class checks the
		// length before saving.
		protected string _Contact;
		// A non-nullable DateTime over a nullable datetime column. A missing value reads as
		// DateTime.MinValue, which is below SQL datetime's lower limit, so writing it back
		// unchanged can fail.
		protected DateTime _ContactDate;
		// Mapped to ntext rather than nvarchar(127), so unlike the other string fields it has no
		// fixed length limit in the column definition.
		protected string _Content;
		protected string _Feedback;
		// IsRemindNext, NextContactDay and NextContactTime together describe the follow-up. The
		// day is a nullable date, while the time is free text, so no single DateTime can be formed
		// from them without parsing.
		protected bool _IsRemindNext;
		// Nature and Type are free text in nvarchar(127) columns; no list of allowed values is
		// enforced here.
		protected string _Nature;
		protected string _NextContactContent;
		protected Nullable<DateTime> _NextContactDay;
		protected string _NextContactTime;
		protected string _Type;
		#endregion

		#region Properties

		// The setter assigns directly with no check against Guid.Empty or against an ID already
		// saved in the database.
		public Guid ID
		{ 
			get
			{ 
				return _ID; 
			}
			set
			{
				_ID = value;
			}
		}



		// Backs the BizID column, which the configuration lists under the property name Business.
		// Setting this key neither loads nor clears the Business object, so the key and the object
		// can disagree until one is updated to match the other.
		public Nullable<Guid> BusinessID
		{ 
			get
			{ 
				return _Business_ID; 
			}
			set
			{
				_Business_ID = value;
			}
		}


		// Lazy-loaded and excluded from serialization, so copies carry BusinessID only.
		[XmlIgnore]
		public Business Business
		{ 
			get
			{ 
				return _Business; 
			}
			
			// Assigning an object here leaves BusinessID as it was; the two fields are not
			// synchronised by this class.
			set
			{ 
				_Business = value; 
			}
		}



		// No navigation property exists; resolve the Customer by this key. Null means no customer
		// is linked.
		public Nullable<Guid> CustomerID
		{ 
			get
			{ 
				return _CustomerID; 
			}
			set
			{
				_CustomerID = value;
			}
		}


		// Like CustomerID, a friend key to HumanResource.ID with no navigation object here; null
		// means no HumanResource row is linked.
		public Nullable<Guid> HumanResourceID
		{ 
			get
			{ 
				return _HumanResourceID; 
			}
			set
			{
				_HumanResourceID = value;
			}
		}


		public string Contact
		{ 
			get
			{ 
				return _Contact; 
			}
			set
			{
				_Contact = value;
			}
		}


		// Returns DateTime.MinValue when the column was null.
		public DateTime ContactDate
		{ 
			get
			{ 
				return _ContactDate; 
			}
			// Stores any DateTime as given, including default(DateTime), with no range check
			// against the SQL datetime type.
			set
			{
				_ContactDate = value;
			}
		}


		public string Content
		{ 
			get
			{ 
				return _Content; 
			}
			set
			{
				_Content = value;
			}
		}


		public string Feedback
		{ 
			get
			{ 
				return _Feedback; 
			}
			set
			{
				_Feedback = value;
			}
		}


		// A plain bool over a nullable bit column, so a stored null has no value of its own here
		// and cannot be told apart from one of the two bool values.
		public bool IsRemindNext
		{ 
			get
			{ 
				return _IsRemindNext; 
			}
			set
			{
				_IsRemindNext = value;
			}
		}


		public string Nature
		{ 
			get
			{ 
				return _Nature; 
			}
			set
			{
				_Nature = value;
			}
		}


		public string NextContactContent
		{ 
			get
			{ 
				return _NextContactContent; 
			}
			set
			{
				_NextContactContent = value;
			}
		}


		// Null means no follow-up day is set, whatever the value of IsRemindNext.
		public Nullable<DateTime> NextContactDay
		{ 
			// Null and a value are the only two states; when a value is set, its time part is held
			// too, separate from the free-text NextContactTime.
			get
			{ 
				return _NextContactDay; 
			}
			set
			{
				_NextContactDay = value;
			}
		}


		public string NextContactTime
		{ 
			get
			{ 
				return _NextContactTime; 
			}
			set
			{
				_NextContactTime = value;
			}
		}


		public string Type
		{ 
			get
			{ 
				return _Type; 
			}
			set
			{
				_Type = value;
			}
		}

		#endregion

		#region Methods

		// Keeps the base entity's hashing so it matches its equality.
		public override int GetHashCode ()
		{ 
			return base.GetHashCode(); 
		}

		// Returns a descriptor set bound to a table alias, for self-joins or for naming the table
		// twice.
		public static __Columns __Alias(string aliasName)
		{ 
			// Builds a fresh descriptor set on every call rather than caching one. Example:
			// ContactRecord.__Alias("c").ContactDate names the ContactDate column under alias c,
			// so two aliases of this table can appear in one query.
			return new __Columns(aliasName); 
		}

		// The setter casts to the concrete Business, and other IBusiness implementations throw.
		IBusiness IContactRecord.Business
		{
			get
			{
				return this.Business;
			}
			set
			{
				// A null value casts to null and clears the Business reference, while BusinessID
				// keeps whatever key it held before.
				this.Business = (Business)value;
			}
		}

		#endregion

		#region Columns Class

		// Typed column descriptors for query building.
		public class __Columns : IColumns
		{

			#region Constructors

			/// <summary>
			/// Keeps the unaliased PropertyItem instances made by the field initializers and leaves
			/// aliasName null; this is the form used for the shared static _.
			/// </summary>
			public __Columns()
			{ 
			}

			/// <summary>
			/// Field initializers run before this body, so the unaliased descriptors are built
			/// first and then each of the fourteen fields is replaced by one bound to aliasName.
			/// </summary>
			public __Columns(string aliasName)
			{
				// Stored only for reference in this class; the alias reaches the query through
				// each PropertyItem, which receives it as its third argument.
				this.aliasName = aliasName;
				_ID = new PropertyItem("ID", "Rennoria.Entities.ContactRecord", aliasName);
				_BusinessID = new PropertyItem("Business", "Rennoria.Entities.ContactRecord", aliasName);
				_CustomerID = new PropertyItem("CustomerID", "Rennoria.Entities.ContactRecord", aliasName);
				_HumanResourceID = new PropertyItem("HumanResourceID", "Rennoria.Entities.ContactRecord", aliasName);
				_Contact = new PropertyItem("Contact", "Rennoria.Entities.ContactRecord", aliasName);
				_ContactDate = new PropertyItem("ContactDate", "Rennoria.Entities.ContactRecord", aliasName);
				_Content = new PropertyItem("Content", "Rennoria.Entities.ContactRecord", aliasName);
				_Feedback = new PropertyItem("Feedback", "Rennoria.Entities.ContactRecord", aliasName);
				_IsRemindNext = new PropertyItem("IsRemindNext", "Rennoria.Entities.ContactRecord", aliasName);
				_Nature = new PropertyItem("Nature", "Rennoria.Entities.ContactRecord", aliasName);
				_NextContactContent = new PropertyItem("NextContactContent", "Rennoria.Entities.ContactRecord", aliasName);
				_NextContactDay = new PropertyItem("NextContactDay", "Rennoria.Entities.ContactRecord", aliasName);
				_NextContactTime = new PropertyItem("NextContactTime", "Rennoria.Entities.ContactRecord", aliasName);
				_Type = new PropertyItem("Type", "Rennoria.Entities.ContactRecord", aliasName);
			}

			/// <summary>
			/// The ORM is started before the PropertyItem field initializers use it.
			/// </summary>
			static __Columns()
			{
				Jerome.Startup();
			}

			#endregion

			#region Fields

			/// <summary>
			/// Null for the unaliased set made by the parameterless constructor; set only by the
			/// alias constructor.
			/// </summary>
			protected string aliasName;

			/// <summary>
			/// These initializers create unaliased descriptors from the property name and the
			/// entity's full type name; the alias constructor overwrites every one of them.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.ContactRecord");



			/// <summary>
			/// The property name "Business" is mapped to column BizID by the configuration.
			/// </summary>
			protected PropertyItem _BusinessID = new PropertyItem("Business", "Rennoria.Entities.ContactRecord");
			/// <summary>
			/// Returns a new Business descriptor set on every access, so callers comparing results
			/// by reference get different objects each time.
			/// </summary>
			public Business.__Columns Business
			{
				get
				{
					// Descriptors of the related Business, keyed by this entity's ID column name.
					return new Business.__Columns(this._ID.N);
				}
			}

			/// <summary>
			/// CustomerID and HumanResourceID have plain descriptors only, with no nested accessor
			/// like Business, matching the lack of navigation objects on the entity.
			/// </summary>
			protected PropertyItem _CustomerID = new PropertyItem("CustomerID", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _HumanResourceID = new PropertyItem("HumanResourceID", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _Contact = new PropertyItem("Contact", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _ContactDate = new PropertyItem("ContactDate", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _Content = new PropertyItem("Content", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _Feedback = new PropertyItem("Feedback", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _IsRemindNext = new PropertyItem("IsRemindNext", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _Nature = new PropertyItem("Nature", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _NextContactContent = new PropertyItem("NextContactContent", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _NextContactDay = new PropertyItem("NextContactDay", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _NextContactTime = new PropertyItem("NextContactTime", "Rennoria.Entities.ContactRecord");
			protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.ContactRecord");
			#endregion

			#region Properties

			/// <summary>
			/// Returns the same PropertyItem instance on every access for this set, so all users of
			/// the shared static _ receive one shared object for each column.
			/// </summary>
			public PropertyItem ID
			{
				get
				{
					return this._ID;
				}
			}



			/// <summary>
			/// Refers to the property Business, which the configuration maps to column BizID, so
			/// conditions on BusinessID reach that column.
			/// </summary>
			public PropertyItem BusinessID
			{ 
				get
				{ 
					return _BusinessID; 
				}
			}



			public PropertyItem CustomerID
			{ 
				get
				{ 
					return _CustomerID; 
				}
			}


			public PropertyItem HumanResourceID
			{ 
				get
				{ 
					return _HumanResourceID; 
				}
			}


			public PropertyItem Contact
			{ 
				get
				{ 
					return _Contact; 
				}
			}


			public PropertyItem ContactDate
			{ 
				get
				{ 
					return _ContactDate; 
				}
			}


			public PropertyItem Content
			{ 
				get
				{ 
					return _Content; 
				}
			}


			public PropertyItem Feedback
			{ 
				get
				{ 
					return _Feedback; 
				}
			}


			public PropertyItem IsRemindNext
			{ 
				get
				{ 
					return _IsRemindNext; 
				}
			}


			public PropertyItem Nature
			{ 
				get
				{ 
					return _Nature; 
				}
			}


			public PropertyItem NextContactContent
			{ 
				get
				{ 
					return _NextContactContent; 
				}
			}


			public PropertyItem NextContactDay
			{ 
				get
				{ 
					return _NextContactDay; 
				}
			}


			public PropertyItem NextContactTime
			{ 
				get
				{ 
					return _NextContactTime; 
				}
			}


			public PropertyItem Type
			{ 
				get
				{ 
					return _Type; 
				}
			}

			#endregion
		}

		#endregion

		#region ___ Initialization of Jerome OR/M Class Descriptor ___

		// Order matters here: the ORM starts first, and then the shared descriptor is created.
		static ContactRecord ()
		{
			Jerome.Startup();
			// The only assignment of _ in this class; as a public, non-readonly static field it
			// holds whatever was last assigned to it.
			_ = new __Columns();
		}

		#endregion
	}
}
