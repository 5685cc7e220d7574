/*
 * Defines two persistent entity types, Contact and Document, plus typed collection classes for
 * five entity types. Each entity is mapped to a table by an embedded XML configuration and stores
 * its values in plain backing fields. Each entity also has a nested __Columns class that exposes
 * PropertyItem objects for building typed queries: the shared unaliased set sits in the static _
 * field, and __Alias returns a new aliased set on every call. Every static constructor calls
 * Jerome.Startup first, and the entity ones then call old_acctor_mc to fill _. Contact's relation
 * lists call LoadProperty on first read, while Document keeps a Customer object and its nullable
 * key side by side.
 */
using System;
using System.Xml.Serialization;

using NBear.Common;

using Rennoria.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	#region Entity Classes
    // The embedded configuration maps Contact to the Contact table. ID is a uniqueidentifier
    // primary key whose SQL default is NEWID(). The five strings are nullable nvarchar(127)
    // columns. Six list properties are lazy FkQuery relations: each selects rows of the related
    // type whose named foreign key (Contact, UrgentContact, HomeContact, OfficeContact or
    // PersonalContact) equals this ID. All six are marked isSerializationIgnore, which matches the
    // XmlIgnore attributes on the properties. The three HumanResource lists are marked read-only
    // here and have no setters below.
    [Serializable]    
	[EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Contact"" isReadOnly=""false"" isAutoPreLoad=""true"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Contact"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Email"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Email"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Fax"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Fax"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Mobile"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Mobile"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Phone"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Phone"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employees"" type=""Rennoria.Entities.EmployeeArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Contact} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""Contact"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Employees"" mappingColumnType=""Rennoria.Entities.EmployeeArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Customers"" type=""Rennoria.Entities.CustomerArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Contact} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""Contact"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Customers"" mappingColumnType=""Rennoria.Entities.CustomerArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""EmployeeAsUrgent"" type=""Rennoria.Entities.EmployeeArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{UrgentContact} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""UrgentContact"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeAsUrgent"" mappingColumnType=""Rennoria.Entities.EmployeeArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResourceAsHomeContact"" type=""Rennoria.Entities.HumanResourceArrayList"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{HomeContact} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""HomeContact"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResourceAsHomeContact"" mappingColumnType=""Rennoria.Entities.HumanResourceArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResourceAsOfficeContact"" type=""Rennoria.Entities.HumanResourceArrayList"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{OfficeContact} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""OfficeContact"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResourceAsOfficeContact"" mappingColumnType=""Rennoria.Entities.HumanResourceArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResourceAsUrgentContact"" type=""Rennoria.Entities.HumanResourceArrayList"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{PersonalContact} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""PersonalContact"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResourceAsUrgentContact"" mappingColumnType=""Rennoria.Entities.HumanResourceArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class Contact : BaseEntity, IContact
	{	
		/// <summary>
		/// Initialize a class information object for the Contact entity class.
		/// </summary>
		static Contact()
		{	
			// Check if NBearLite has finished initialize and if not, then do it.
			Jerome.Startup();

			// Runs only after Jerome.Startup has returned, so the shared column set in _ is built
			// after that call; _ stays null until this static constructor has finished.
			old_acctor_mc();
		}
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// Gets Columns Information For Building Strong Typed Query by Entity's Type(***__Columns) or by method Entity.__Alias(string aliasName)
		/// </summary>
        public static __Columns _ = null;

        // Holds one PropertyItem per scalar column of Contact, naming the property and the entity
        // type. The relation lists get no column item. A parameterless instance keeps the
        // unaliased items built by the field initializers, and the string constructor replaces
        // them with aliased ones.
        public class __Columns : IColumns
        {
            /// <summary>
            /// A null value means the set is unaliased. Only the string constructor sets it, and
            /// every column getter branches on it.
            /// </summary>
            protected string aliasName = null;

            /// <summary>
            /// Makes Jerome.Startup run before any __Columns is built, even when one is created
            /// directly without going through Contact's own static constructor.
            /// </summary>
            static __Columns()
            {
                Jerome.Startup();
            }

            /// <summary>
            /// Creates a new __Columns object without aliasname
            /// </summary>
            public __Columns() { }

            /// <summary>
            /// Creates a new __Columns object with aliasname
            /// </summary>
            /// <param name="aliasName">The aliasName of the __Columns object</param>
            public __Columns(string aliasName)
            {
                // The field initializers have already created unaliased items by the time this
                // body runs, so these assignments overwrite them. For example, __Alias("c") yields
                // an ID item built from ("ID", "Rennoria.Entities.Contact", "c"). Passing null
                // leaves aliasName null, so the getters return these items directly.
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Contact", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.Contact", aliasName);
                _Email = new PropertyItem("Email", "Rennoria.Entities.Contact", aliasName);
                _Fax = new PropertyItem("Fax", "Rennoria.Entities.Contact", aliasName);
                _Mobile = new PropertyItem("Mobile", "Rennoria.Entities.Contact", aliasName);
                _Phone = new PropertyItem("Phone", "Rennoria.Entities.Contact", aliasName);
            }

			/// <summary>
			/// Field initializers run for both constructors, so the parameterless instance stored
			/// in _ keeps exactly this two-argument item.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Contact");
			public PropertyItem ID
			{
				get
				{
                    // An unaliased set returns its own field, the same object on every read. An
                    // aliased set builds a fresh __Columns through __Alias on each read and
                    // returns that object's item, so repeated reads give distinct but equally
                    // built PropertyItem objects.
                    if (aliasName == null)
					    return _ID;
                    else
                        return Rennoria.Entities.Contact.__Alias(aliasName)._ID;
				}
			}

			protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Contact");
			public PropertyItem Name
			{
				get
				{
                    // Same branching as ID: the field is returned when there is no alias, and
                    // otherwise a freshly aliased copy is built.
                    if (aliasName == null)
					    return _Name;
                    else
                        return Rennoria.Entities.Contact.__Alias(aliasName)._Name;
				}
			}

			protected PropertyItem _Email = new PropertyItem("Email", "Rennoria.Entities.Contact");
			public PropertyItem Email
			{
				get
				{
                    // Same alias branching as the other columns. Each aliased read allocates a
                    // whole new __Columns, including all six items.
                    if (aliasName == null)
					    return _Email;
                    else
                        return Rennoria.Entities.Contact.__Alias(aliasName)._Email;
				}
			}

			protected PropertyItem _Fax = new PropertyItem("Fax", "Rennoria.Entities.Contact");
			public PropertyItem Fax
			{
				get
				{
                    // Same alias branching as the other columns.
                    if (aliasName == null)
					    return _Fax;
                    else
                        return Rennoria.Entities.Contact.__Alias(aliasName)._Fax;
				}
			}

			protected PropertyItem _Mobile = new PropertyItem("Mobile", "Rennoria.Entities.Contact");
			public PropertyItem Mobile
			{
				get
				{
                    // Same alias branching as the other columns.
                    if (aliasName == null)
					    return _Mobile;
                    else
                        return Rennoria.Entities.Contact.__Alias(aliasName)._Mobile;
				}
			}

			protected PropertyItem _Phone = new PropertyItem("Phone", "Rennoria.Entities.Contact");
			public PropertyItem Phone
			{
				get
				{
                    // Same alias branching as the other columns.
                    if (aliasName == null)
					    return _Phone;
                    else
                        return Rennoria.Entities.Contact.__Alias(aliasName)._Phone;
				}
			}
        }

        // Called only from the static constructor. It stores the single unaliased column set that
        // callers read through Contact._.
        private static void old_acctor_mc()
        {
            _ = new __Columns();
        }

		/// <summary>
		/// Creates a new __Columns object with aliasname for building strong type query more conveniently
		/// </summary>
		/// <param name="aliasName">The aliasName of the __Columns object</param>
		public static __Columns __Alias(string aliasName)
		{
			// Nothing is cached: two calls with the same alias return two separate objects that
			// are built the same way.
			return new __Columns(aliasName);
		}			

		/// <summary>
		/// Properties 
		/// </summary>
		protected System.Guid _ID;
		protected string _Name;
		protected string _Email;
		protected string _Fax;
		protected string _Mobile;
		protected string _Phone;
		// The relation backing fields start null, and the getters treat null as "not loaded yet".
		protected Rennoria.Entities.EmployeeArrayList _Employees = null;
		protected Rennoria.Entities.CustomerArrayList _Customers = null;
		protected Rennoria.Entities.EmployeeArrayList _EmployeeAsUrgent = null;
		protected Rennoria.Entities.HumanResourceArrayList _HumanResourceAsHomeContact = null;
		protected Rennoria.Entities.HumanResourceArrayList _HumanResourceAsOfficeContact = null;
		protected Rennoria.Entities.HumanResourceArrayList _HumanResourceAsUrgentContact = null;

		// Normal Property
		
		public System.Guid ID
		{
			// The database supplies new values through the NEWID() default.
			get
			{
				// The Guid defaults to Guid.Empty until a value is assigned or loaded.
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}

		// Normal Property
		
		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		// Normal Property
		
		/// <summary>
		/// 邮箱
		/// </summary>
		public string Email
		{
			get
			{
				return _Email;
			}
			set
			{
				_Email = value;
			}
		}

		// Normal Property
		
		public string Fax
		{
			get
			{
				return _Fax;
			}
			set
			{
				_Fax = value;
			}
		}

		// Normal Property
		
		/// <summary>
		/// 手机
		/// </summary>
		public string Mobile
		{
			get
			{
				return _Mobile;
			}
			set
			{
				_Mobile = value;
			}
		}

		// Normal Property
		
		public string Phone
		{
			get
			{
				return _Phone;
			}
			set
			{
				_Phone = value;
			}
		}

		// Relation Property

        [XmlIgnore()]
		public EmployeeArrayList Employees
		{
			get
			{
				// The string passed to LoadProperty matches the property name in the embedded
				// configuration. If the field is still null after the call, the next read calls
				// LoadProperty again.
				if (_Employees == null)
				{
					LoadProperty("Employees", null, 1);
				}
				return _Employees;
			}
			set
			{
				// Assigning a list replaces it without any load. Assigning null makes the next
				// read call LoadProperty again.
				_Employees = value;
			}
		}

		// Relation Property

        [XmlIgnore()]
		public CustomerArrayList Customers
		{
			get
			{
				// Same lazy pattern as Employees, using the Customers entry of the configuration.
				if (_Customers == null)
				{
					LoadProperty("Customers", null, 1);
				}
				return _Customers;
			}
			set
			{
				// Null here also re-arms the lazy load on the next read.
				_Customers = value;
			}
		}

		// Relation Property

        [XmlIgnore()]
		public EmployeeArrayList EmployeeAsUrgent
		{
			get
			{
				// Same lazy pattern, using the EmployeeAsUrgent entry, which matches on the
				// UrgentContact foreign key.
				if (_EmployeeAsUrgent == null)
				{
					LoadProperty("EmployeeAsUrgent", null, 1);
				}
				return _EmployeeAsUrgent;
			}
			set
			{
				// Null here also re-arms the lazy load on the next read.
				_EmployeeAsUrgent = value;
			}
		}

		// Relation Property

        [XmlIgnore()]
		public HumanResourceArrayList HumanResourceAsHomeContact
		{
			get
			{
				// There is no setter, so LoadProperty is the only thing in this class that fills
				// the field. This matches isReadOnly in the configuration.
				if (_HumanResourceAsHomeContact == null)
				{
					LoadProperty("HumanResourceAsHomeContact", null, 1);
				}
				return _HumanResourceAsHomeContact;
			}
		}

		// Relation Property

        [XmlIgnore()]
		public HumanResourceArrayList HumanResourceAsOfficeContact
		{
			get
			{
				// Read-only and lazy like HumanResourceAsHomeContact, matched on OfficeContact.
				if (_HumanResourceAsOfficeContact == null)
				{
					LoadProperty("HumanResourceAsOfficeContact", null, 1);
				}
				return _HumanResourceAsOfficeContact;
			}
		}

		// Relation Property

        [XmlIgnore()]
		public HumanResourceArrayList HumanResourceAsUrgentContact
		{
			get
			{
				// Read-only and lazy. The configuration entry under this name matches on the
				// PersonalContact foreign key.
				if (_HumanResourceAsUrgentContact == null)
				{
					LoadProperty("HumanResourceAsUrgentContact", null, 1);
				}
				return _HumanResourceAsUrgentContact;
			}
		}

        /// <summary>
        /// Inherit From Base Class, But We Need This One In Derived Class To Use New gcnew  Operator.
        /// </summary>
        public override int GetHashCode()
        {
            // Returns exactly the base class result; no field of Contact is added to the hash.
            return base.GetHashCode();
        }
	}
	#endregion	

	#region Entity CollectionClasses

    /// <summary>
    /// Each collection class only adds a static constructor that calls Jerome.Startup. All list
    /// behaviour comes from BaseEntityArrayList, parameterised by the interface and the concrete
    /// entity type.
    /// </summary>
    [Serializable]
    public class ContactArrayList : BaseEntityArrayList<IContact, Contact>
    {
        static ContactArrayList()
        {
            Jerome.Startup();
        }
    }

    /// <summary>
	/// 附件
    /// </summary>
    [Serializable]
    public class DocumentArrayList : BaseEntityArrayList<IDocument, Document>
    {
        /// <summary>
        /// Ensures the startup call runs before the Document list type is first used.
        /// </summary>
        static DocumentArrayList()
        {
            Jerome.Startup();
        }
    }

    [Serializable]
    public class ServiceRecordArrayList : BaseEntityArrayList<IServiceRecord, ServiceRecord>
    {
        /// <summary>
        /// Same startup call as the other collection classes.
        /// </summary>
        static ServiceRecordArrayList()
        {
            Jerome.Startup();
        }
    }

    [Serializable]
    public class VisitCurveArrayList : BaseEntityArrayList<IVisitCurve, VisitCurve>
    {
        /// <summary>
        /// Same startup call as the other collection classes.
        /// </summary>
        static VisitCurveArrayList()
        {
            Jerome.Startup();
        }
    }

    [Serializable]
    public class CustomerNotificationArrayList : BaseEntityArrayList<ICustomerNotification, CustomerNotification>
    {
        /// <summary>
        /// Same startup call as the other collection classes.
        /// </summary>
        static CustomerNotificationArrayList()
        {
            Jerome.Startup();
        }
    }

	#endregion

	#region Entity Classes
    // The configuration maps Document with Attachment as its base type. Eight properties are
    // marked inherited, with inheritEntityMappingName Attachment. Document adds four of its own:
    // Customer, an FkReverseQuery relation stored in the CustomerID column as a nullable
    // uniqueidentifier but flagged isNotNull and indexed; Memo as ntext; and No and Summary as
    // nvarchar(127). Unlike Contact, isAutoPreLoad is false here.
    [Serializable]    
	[EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Document"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Attachment"" mappingName=""Document"" batchSize=""10"">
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
    <Property name=""Customer"" type=""Rennoria.Entities.Customer"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Customer"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CustomerID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""No"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""No"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Summary"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Summary"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class Document : Attachment, IDocument
	{	
		/// <summary>
		/// Initialize a class information object for the Document entity class.
		/// </summary>
		static Document()
		{	
			// Check if NBearLite has finished initialize and if not, then do it.
			Jerome.Startup();

			// As in Contact, this runs after Jerome.Startup. It fills the _ field declared with
			// new, which hides Attachment's own static _.
			old_acctor_mc();
		}
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// Gets Columns Information For Building Strong Typed Query by Entity's Type(***__Columns) or by method Entity.__Alias(string aliasName)
		/// </summary>
        public static new __Columns _ = null;

        // Derives from Attachment.__Columns, so the inherited column items and the aliasName field
        // come from the base class. This class adds only the Customer navigation and the
        // Document-specific columns.
        public class __Columns : Attachment.__Columns
        {
            static __Columns()
            {
                // Runs Jerome.Startup before the first Document.__Columns is built, in addition to
                // any static setup in the base class.
                Jerome.Startup();
            }

            /// <summary>
            /// Creates a new __Columns object without aliasname
            /// </summary>
            public __Columns() { }

            /// <summary>
            /// Creates a new __Columns object with aliasname
            /// </summary>
            /// <param name="aliasName">The aliasName of the __Columns object</param>
            public __Columns(string aliasName) : base(aliasName)
            {
                // base(aliasName) has already run by this point. The CustomerID item is built with
                // the property name "Customer", not "CustomerID", matching the configuration entry
                // whose column is CustomerID.
                this.aliasName = aliasName;
                _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.Document", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.Document", aliasName);
                _No = new PropertyItem("No", "Rennoria.Entities.Document", aliasName);
                _Summary = new PropertyItem("Summary", "Rennoria.Entities.Document", aliasName);
            }

			public Rennoria.Entities.Customer.__Columns Customer
			{
				get
				{
                    // Returns a new Customer.__Columns on each read, with an alias derived from
                    // this set's alias. When unaliased the alias is "Document_Customer"; an alias
                    // of "d" gives "d_Document_Customer".
                    if (aliasName == null)
					    return new Rennoria.Entities.Customer.__Columns("Document_Customer");
                    else
                        return new Rennoria.Entities.Customer.__Columns(aliasName + "_Document_Customer");					
				}
			}

			/// <summary>
			/// Like the constructor, this names the item "Customer", which is the property name in
			/// the configuration.
			/// </summary>
			protected PropertyItem _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.Document");
			public PropertyItem CustomerID
			{
				get
				{
                    // Same alias branching as the Contact columns: a fresh aliased Document set is
                    // built on each aliased read.
                    if (aliasName == null)
					    return _CustomerID;
                    else
                        return Rennoria.Entities.Document.__Alias(aliasName)._CustomerID;
				}
			}

			protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.Document");
			public PropertyItem Memo
			{
				get
				{
                    // Same alias branching as CustomerID.
                    if (aliasName == null)
					    return _Memo;
                    else
                        return Rennoria.Entities.Document.__Alias(aliasName)._Memo;
				}
			}

			protected PropertyItem _No = new PropertyItem("No", "Rennoria.Entities.Document");
			public PropertyItem No
			{
				get
				{
                    // Same alias branching as CustomerID.
                    if (aliasName == null)
					    return _No;
                    else
                        return Rennoria.Entities.Document.__Alias(aliasName)._No;
				}
			}

			protected PropertyItem _Summary = new PropertyItem("Summary", "Rennoria.Entities.Document");
			public PropertyItem Summary
			{
				get
				{
                    // Same alias branching as CustomerID.
                    if (aliasName == null)
					    return _Summary;
                    else
                        return Rennoria.Entities.Document.__Alias(aliasName)._Summary;
				}
			}
        }

        // Stores the unaliased Document column set in the hiding _ field; it is called only from
        // the static constructor.
        private static void old_acctor_mc()
        {
            _ = new __Columns();
        }

		/// <summary>
		/// Creates a new __Columns object with aliasname for building strong type query more conveniently
		/// </summary>
		/// <param name="aliasName">The aliasName of the __Columns object</param>
		public static new __Columns __Alias(string aliasName)
		{
			// Declared new so that Document.__Alias returns the derived column type, which
			// includes both the inherited and the Document columns.
			return new __Columns(aliasName);
		}			

		/// <summary>
		/// Properties 
		/// </summary>
		protected Rennoria.Entities.Customer _Customer;
		// Holds the foreign key value. Only the Customer setter keeps it in step with _Customer.
		protected System.Nullable<System.Guid> _Customer_ID;
		protected string _Memo;
		protected string _No;
		protected string _Summary;

		// Relation Property

		/// <summary>
		/// 客户
		/// </summary>
        [XmlIgnore()]
		public Customer Customer
		{
			get
			{
				// This getter does not call LoadProperty; it returns whatever object was last
				// assigned, or null.
				return _Customer;
			}
			set
			{
				// Stores the object and copies its key in one step. A customer whose ID is g sets
				// CustomerID to g, and null sets CustomerID to null.
				_Customer = value;
				_Customer_ID = value == null ? (System.Nullable<System.Guid>)null : value.ID;
			}
		}

		// Normal Property
		
		/// <summary>
		/// 客户Id
		/// </summary>
		public System.Nullable<System.Guid> CustomerID
		{
			get
			{
				// The key can be non-null while Customer is null, for example after CustomerID has
				// been assigned on its own.
				return _Customer_ID;
			}
			set
			{
				// This changes only the key. _Customer keeps any earlier object, so the two can
				// disagree until Customer is assigned again.
				_Customer_ID = value;
			}
		}

		// Normal Property
		
		public string Memo
		{
			get
			{
				// Memo maps to an ntext column, so it has no nvarchar(127) length in the
				// configuration.
				return _Memo;
			}
			set
			{
				_Memo = value;
			}
		}

		// Normal Property
		
		/// <summary>
		/// 编号
		/// </summary>
		public string No
		{
			get
			{
				// No maps to a nullable nvarchar(127) column.
				return _No;
			}
			set
			{
				_No = value;
			}
		}

		// Normal Property
		
		/// <summary>
		/// 概要
		/// </summary>
		public string Summary
		{
			get
			{
				// Summary maps to a nullable nvarchar(127) column.
				return _Summary;
			}
			set
			{
				_Summary = value;
			}
		}

        /// <summary>
        /// Inherit From Base Class, But We Need This One In Derived Class To Use New gcnew  Operator.
        /// </summary>
        public override int GetHashCode()
        {
            // Returns exactly the base class result; the Document fields are not added to the
            // hash.
            return base.GetHashCode();
        }

		// Explicit implementation of IDocument.Customer that forwards to the typed Customer
		// property. Callers that hold only the interface go through here.
		Rennoria.Interfaces.ICustomer Rennoria.Interfaces.IDocument.Customer
		{
			get
			{
				return this.Customer;
			}
			set
			{
				// The cast throws InvalidCastException for an ICustomer that is not a
				// Rennoria.Entities.Customer. A null value passes the cast and clears both the
				// object and the key through the Customer setter.
				this.Customer = (Rennoria.Entities.Customer)value;
			}
		}
	}
	#endregion	
}
