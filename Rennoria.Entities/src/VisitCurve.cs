/*
 * Defines the VisitCurve entity, a plain object whose table mapping sits in the embedded XML
 * configuration. That configuration maps the table VisitCurve, a Guid key with a NEWID() default,
 * and three lazily loaded, nullable relations to User, Customer and HumanResource stored as
 * UserID, CustomerID and HumanResourceID. It also maps five smallint columns, Second through Last,
 * with column defaults 1, 3, 7, 12 and 15, plus an ntext Memo. The static constructor calls
 * Jerome.Startup and then builds the shared column set _, and __Alias makes aliased sets for
 * individual queries. Accessors only move values in and out of backing fields, and explicit
 * IVisitCurve members expose User and Customer through their interfaces.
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
    /// This object represents the properties and methods of a VisitCurve.
    ///回访曲线
    /// </summary>
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.VisitCurve"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""VisitCurve"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Customer"" type=""Rennoria.Entities.Customer"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Customer"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CustomerID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResource"" type=""Rennoria.Entities.HumanResource"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @HumanResource"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResourceID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Second"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""1"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Second"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Third"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""3"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Third"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Fourth"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""7"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Fourth"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Fifth"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""12"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Fifth"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Last"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""15"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Last"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    [Serializable()]
    public partial class VisitCurve: BaseEntity, IEntity, Rennoria.Interfaces.IVisitCurve, IEditableObject
    {
        #region Normalized Properties

        // Each relation has an object field and a nullable key field, which separate properties
        // write and this class never synchronizes.
        protected Guid _ID;
		protected User _User;
		protected Guid? _User_ID;
		protected Customer _Customer;
		protected Guid? _Customer_ID;
		protected HumanResource _HumanResource;
		protected Guid? _HumanResource_ID;
		// A new instance starts these counts at 0; the column defaults 1, 3, 7, 12 and 15 live in
		// the configuration, not in these fields.
		protected short _Second;
		protected short _Third;
		protected short _Fourth;
		protected short _Fifth;
		protected short _Last;
		// Maps to an ntext column, so unlike the nvarchar(127) strings of ServiceRecord it has no
		// configured length of 127.
		protected string _Memo;

        #endregion
        #region Static Columns

		// Shared column set, assigned once in the static constructor and read by all callers
		// through VisitCurve._.
		public static __Columns _;

        //Setup those columns for quering
        [System.Runtime.CompilerServices.SpecialName]
        private static void InitColumns() {_ = new __Columns();} 

        // Jerome.Startup runs before InitColumns, so the shared column set is created only after
        // that call.
        static VisitCurve()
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
			get
			{
				return this._ID;
			}
			// Stores any Guid it is given, including Guid.Empty.
			set
			{
				this._ID = value;
			}
		}
		/// <summary>
        /// Get User Object
        ///
        /// </summary>
        [XmlIgnore()]
        public Rennoria.Entities.User User
		{
			get
			{
				return this._User;
			}
			// Assigning User leaves UserID unchanged, so callers that change the relation have to
			// set both.
			set
			{
				this._User = value;
			}
		}

		/// <summary>
        ///User (FK for Lazy Loading)
        ///
        /// </summary>
        public Guid? UserID
		{
			get
			{
				return this._User_ID;
			}
			// Null means no user is referenced, and the configuration allows null for this column.
			set
			{
				this._User_ID = value;
			} 
		}

		/// <summary>
        /// Get Customer Object
        ///
        /// </summary>
        [XmlIgnore()]
        public Rennoria.Entities.Customer Customer
		{
			get
			{
				return this._Customer;
			}
			// Like User, this writes only the object field, and CustomerID keeps its previous
			// value.
			set
			{
				this._Customer = value;
			}
		}

		/// <summary>
        ///Customer (FK for Lazy Loading)
        ///
        /// </summary>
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

		/// <summary>
        /// Get HumanResource Object
        ///
        /// </summary>
        [XmlIgnore()]
        public Rennoria.Entities.HumanResource HumanResource
		{
			get
			{
				return this._HumanResource;
			}
			// Follows the same pattern as User and Customer: the object and its HumanResourceID
			// key are set separately.
			set
			{
				this._HumanResource = value;
			}
		}

		/// <summary>
        ///HumanResource (FK for Lazy Loading)
        ///
        /// </summary>
        public Guid? HumanResourceID
		{
			get
			{
				return this._HumanResource_ID;
			}
			set
			{
				this._HumanResource_ID = value;
			} 
		}

		/// <summary>
        ///Second
        ///第二次回访（7天）
        /// </summary>
        public short Second
		{
			get
			{
				return this._Second;
			}
			// A short holds -32768 to 32767, the same range as smallint, and no range check is
			// made here.
			set
			{
				this._Second = value;
			} 
		}

		/// <summary>
        ///Third
        ///第三次回访（1月）
        /// </summary>
        public short Third
		{
			get
			{
				return this._Third;
			}
			set
			{
				this._Third = value;
			} 
		}

		/// <summary>
        ///Fourth
        ///第四次回访（3月）
        /// </summary>
        public short Fourth
		{
			get
			{
				return this._Fourth;
			}
			set
			{
				this._Fourth = value;
			} 
		}

		/// <summary>
        ///Fifth
        ///第五次回访（半年）
        /// </summary>
        public short Fifth
		{
			get
			{
				return this._Fifth;
			}
			set
			{
				this._Fifth = value;
			} 
		}

		/// <summary>
        ///Last
        ///第六次回访（1年）
        /// </summary>
        public short Last
		{
			get
			{
				return this._Last;
			}
			// Like Second through Fifth, Last accepts any short, and no ordering between the five
			// values is enforced.
			set
			{
				this._Last = value;
			} 
		}

		/// <summary>
        ///Memo
        ///备注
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
        #endregion

        #region Public Methods
	    // Returns BaseEntity's hash, and none of this class's fields are used.
	    public override int GetHashCode()
	    {
	        return base.GetHashCode();
	    }

        /// <summary>
        /// Returns a Columns instance for this entity to help building queries
        /// </summary>
        public static __Columns __Alias(string aliasName)
        {
            // Returns a new aliased column set on each call, separate from the shared _.
            return new __Columns(aliasName);
        }
        #endregion

        #region Relations
        #endregion

        #region Interface implementation

        // Explicit implementation that exposes the concrete User property as IUser.
        Rennoria.Interfaces.IUser IVisitCurve.User
        {
            get
            {
                return this.User;
            }
            set
            {
                // The cast throws InvalidCastException for an IUser that is not a User; null is
                // accepted and clears the relation object.
                this.User = (User)value;
            }
        }

        // Adapts ICustomer to the concrete Customer property in the same way as the User member
        // above.
        Rennoria.Interfaces.ICustomer IVisitCurve.Customer
        {
            get
            {
                return this.Customer;
            }
            set
            {
                // An ICustomer implementation that is not a Customer fails the cast, while null is
                // accepted.
                this.Customer = (Customer)value;
            }
        }
        #endregion
    }
}
