/*
 * Defines the ServiceRecord entity as a plain in-memory object whose table mapping comes from the
 * embedded XML configuration on the class. That configuration maps the table ServiceRecord, a Guid
 * primary key with a NEWID() default, a lazily loaded Customer relation stored in column
 * CustomerID, and string columns of type nvarchar(127). The static constructor calls
 * Jerome.Startup and then fills the shared static column set _, which query code reads, while
 * __Alias returns a fresh column set under another table alias. Property accessors only read and
 * write backing fields, and the explicit IServiceRecord.Customer member adapts the interface type
 * to the concrete Customer.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// This object represents the properties and methods of a ServiceRecord.
    ///服务单
    /// </summary>
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.ServiceRecord"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""ServiceRecord"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Customer"" type=""Rennoria.Entities.Customer"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Customer"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CustomerID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""AcceptedBy"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AcceptedBy"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateServed"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateServed"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ProblemContent"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ProblemContent"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ProblemType"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ProblemType"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Result"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Result"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ServiceMethod"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ServiceMethod"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ServiceType"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ServiceType"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Solution"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Solution"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    [Serializable()]
    public partial class ServiceRecord: BaseEntity, IEntity, Rennoria.Interfaces.IServiceRecord, IEditableObject
    {
        #region Normalized Properties

        // The backing fields mirror the configured properties one for one, and the Customer
        // relation has both an object field and a nullable key field.
        protected Guid _ID;
		protected Customer _Customer;
		// Holds the stored key for the Customer relation; no code in this class sets it together
		// with _Customer.
		protected Guid? _Customer_ID;
		protected string _AcceptedBy;
		// A new instance holds DateTime.MinValue here because DateTime is a value type; the
		// configured GetDate() default belongs to the column, not to this field.
		protected DateTime _DateServed;
		protected string _ProblemContent;
		protected string _ProblemType;
		protected string _Result;
		protected string _ServiceMethod;
		protected string _ServiceType;
		protected string _Solution;

        #endregion
        #region Static Columns

		// Shared column set, assigned once by the static constructor; because it is a public
		// static field, all code reading ServiceRecord._ sees the same instance.
		public static __Columns _;

        //Setup those columns for quering
        [System.Runtime.CompilerServices.SpecialName]
        private static void InitColumns() {_ = new __Columns();} 

        // Runs once for the type before its first use: Jerome.Startup is called first and
        // InitColumns second, so _ is built only after that call returns.
        static ServiceRecord()
        {
            Jerome.Startup();
            InitColumns();
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///主键
        /// </summary>
        public Guid ID
		{
			// A new key comes from the NEWID() column default.
			get
			{
				return this._ID;
			}
			// Assigns the key exactly as given, and Guid.Empty is stored like any other value.
			set
			{
				this._ID = value;
			}
		}
		/// <summary>
        /// Get Customer Object
        ///
        /// </summary>
        [XmlIgnore()]
        public Rennoria.Entities.Customer Customer
		{
			// Returns only what was last assigned, with no load on read, and the XmlIgnore
			// attribute keeps the object out of XML serialization.
			get
			{
				return this._Customer;
			}
			// Setting the object does not update CustomerID, and setting CustomerID does not
			// change this field, so code that changes the relation must keep the two in step.
			set
			{
				this._Customer = value;
			}
		}

		/// <summary>
        ///Customer (FK for Lazy Loading)
        ///客户
        /// </summary>
        public Guid? CustomerID
		{
			// Null means no key is held, while the configuration marks the CustomerID column as
			// not-null and indexed.
			get
			{
				return this._Customer_ID;
			}
			set
			{
				this._Customer_ID = value;
			} 
		}

		/// <summary>
        ///AcceptedBy
        ///受理人
        /// </summary>
        public string AcceptedBy
		{
			get
			{
				return this._AcceptedBy;
			}
			// No length check happens here; the configuration declares the column as
			// nvarchar(127), as it does for every other string property of this entity.
			set
			{
				this._AcceptedBy = value;
			} 
		}

		/// <summary>
        ///DateServed
        ///日期
        /// </summary>
        public DateTime DateServed
		{
			get
			{
				return this._DateServed;
			}
			set
			{
				this._DateServed = value;
			} 
		}

		/// <summary>
        ///ProblemContent
        ///问题描述
        /// </summary>
        public string ProblemContent
		{
			get
			{
				return this._ProblemContent;
			}
			set
			{
				this._ProblemContent = value;
			} 
		}

		/// <summary>
        ///ProblemType
        ///问题类型
        /// </summary>
        public string ProblemType
		{
			get
			{
				return this._ProblemType;
			}
			set
			{
				this._ProblemType = value;
			} 
		}

		/// <summary>
        ///对故障结果的描述
        /// </summary>
        public string Result
		{
			get
			{
				return this._Result;
			}
			// Accepts null like the other string properties, and its column is configured as
			// nullable.
			set
			{
				this._Result = value;
			} 
		}

		/// <summary>
        ///ServiceMethod
        ///服务方式
        /// </summary>
        public string ServiceMethod
		{
			get
			{
				return this._ServiceMethod;
			}
			set
			{
				this._ServiceMethod = value;
			} 
		}

		/// <summary>
        ///ServiceType
        ///服务类型
        /// </summary>
        public string ServiceType
		{
			get
			{
				return this._ServiceType;
			}
			set
			{
				this._ServiceType = value;
			} 
		}

		/// <summary>
        ///Solution
        ///解决手段与措施
        /// </summary>
        public string Solution
		{
			get
			{
				return this._Solution;
			}
			set
			{
				this._Solution = value;
			} 
		}
        #endregion

        #region Public Methods
	    // Delegates to BaseEntity, so the hash follows whatever the base type defines, and none of
	    // the fields above take part here.
	    public override int GetHashCode()
	    {
	        return base.GetHashCode();
	    }

        /// <summary>
        /// Returns a Columns instance for this entity to help building queries
        /// </summary>
        public static __Columns __Alias(string aliasName)
        {
            // Each call builds a new column set whose items are all tagged with aliasName; unlike
            // _, the result is not shared.
            return new __Columns(aliasName);
        }
        #endregion

        #region Relations
        #endregion

        #region Interface implementation

        // Explicit implementation, so IServiceRecord callers see ICustomer while the class
        // property keeps the concrete Customer type.
        Rennoria.Interfaces.ICustomer IServiceRecord.Customer
        {
            get
            {
                // The Customer object is returned as its ICustomer interface, and null passes
                // through unchanged.
                return this.Customer;
            }
            set
            {
                // The cast throws InvalidCastException when value implements ICustomer but is not
                // a Customer; null passes the cast and clears the relation object.
                this.Customer = (Customer)value;
            }
        }
        #endregion
    }
}
