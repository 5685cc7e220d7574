/*
 * Maps a user's profile to the UserProfile table through NBear, keyed by the owning user's ID and
 * described by the embedded XML configuration. Scalar details are plain get/set fields. User and
 * Address are related entities that the configuration declares as lazy-loaded query properties.
 * Address keeps its key in a separate nullable AddressID field, and this class does not keep that
 * key and the held object in step. Explicit IUserProfile members expose the related objects
 * through their interfaces by casting to the concrete types. The nested __Columns type gives query
 * builders one PropertyItem per stored column plus fresh column sets for User and Address, shared
 * through the static _ or made per alias with __Alias.
 */
using System;
using NBear.Common;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// UserProfile Entity类。
	/// </summary>
	[Serializable]
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.UserProfile"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""UserProfile"" batchSize=""10"">
  <Properties>
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @UserID"" queryType=""PkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""User"" mappingColumnType=""Rennoria.Entities.User"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UserID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UserID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Address"" type=""Rennoria.Entities.Address"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Address"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Address"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AddressID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CardType"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CardType"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Gender"" type=""System.Nullable`1[System.Int32]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Gender"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IDCard"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IDCard"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsDispalySignature"" type=""System.Nullable`1[System.Boolean]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsDispalySignature"" mappingColumnType=""System.Nullable`1[System.Boolean]"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""NickName"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""NickName"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RealName"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RealName"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Signature"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Signature"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Website"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Website"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Industry"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Industry"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Habits"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Habits"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""QQ"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""QQ"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class UserProfile : BaseEntity, IUserProfile, IEditableObject
	{
		#region Constructors
		///<summary>
		///</summary>
		public UserProfile() : base() {}
		#endregion
		
		#region Private Variables

		// The configuration marks User as a lazy-loaded query property found through {ID} =
		// @UserID and excluded from serialization. This class never fills the field itself, so it
		// stays null until something assigns it.
		protected User _User;
		// UserID is both the primary key and the friend key to User.ID, so each user has at most
		// one profile row.
		protected Guid _UserID;
		// Address is likewise a lazy-loaded query property in the configuration, matched by {ID} =
		// @Address. Unlike User, it is not marked XmlIgnore.
		protected Address _Address;
		// This field backs the nullable AddressID column. Null means the profile has no address,
		// and then the Address query finds nothing.
		protected Nullable<Guid> _Address_ID;
		// CardType and IDCard are free strings, and their setters do no format check.
		protected String _CardType;
		// Gender is a nullable int, so null stays distinct from 0. No enum or range limits the
		// stored number.
		protected Nullable<Int32> _Gender;
		protected String _IDCard;
		// The spelling IsDispalySignature must match the config property and the mapped column
		// name exactly.
		protected Nullable<Boolean> _IsDispalySignature;
		// Memo maps to an ntext column, while every other text field here maps to nvarchar(127).
		protected String _Memo;
		// NickName and RealName are separate nullable strings, and neither setter falls back to
		// the other when one is empty.
		protected String _NickName;
		protected String _RealName;
		// Signature holds the text while IsDispalySignature only flags it, and the two are set
		// independently.
		protected String _Signature;
		// Website is stored as given, with no URL check.
		protected String _Website;
		protected String _Industry;
		protected String _Habits;
		protected String _QQ;
		#endregion

		#region Public Properties

		/// <summary>
		/// Append By Query Meta Data - Key:User - ReverseOneToOne
		/// </summary>
		[XmlIgnore]
		public User User
		{
			// This returns null on a new instance, since nothing in this class fills the field.
			get
			{
				return _User;
			}
			set
			{
				_User = value;
			}
		}
		// UserID defaults to Guid.Empty, and setting it does not replace or reload the User object
		// already held.
		public Guid UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				_UserID = value;
			}
		}
		// AddressID reads and writes _Address_ID only. Setting it leaves the Address object
		// untouched, and setting Address leaves this key untouched, so the two can point at
		// different rows.
		public Nullable<Guid> AddressID
		{
			get
			{
				return _Address_ID;
			}
			set
			{
				_Address_ID = value;
			}
		}
		/// <summary>
		/// Append By Query Meta Data - Key:Address - ReverseOneToMany
		/// </summary>
		public Address Address
		{
			get
			{
				return _Address;
			}
			set
			{
				_Address = value;
			}
		}
		public String CardType
		{
			get
			{
				return _CardType;
			}
			set
			{
				_CardType = value;
			}
		}
		public Nullable<Int32> Gender
		{
			get
			{
				return _Gender;
			}
			set
			{
				// Any int, including a negative one, is stored, and null clears the value.
				_Gender = value;
			}
		}
		public String IDCard
		{
			get
			{
				return _IDCard;
			}
			set
			{
				_IDCard = value;
			}
		}
		// Callers reading this flag must handle three states: null, true and false. A plain cast
		// to bool throws on null.
		public Nullable<Boolean> IsDispalySignature
		{
			get
			{
				return _IsDispalySignature;
			}
			set
			{
				_IsDispalySignature = value;
			}
		}
		public String Memo
		{
			get
			{
				return _Memo;
			}
			set
			{
				_Memo = value;
			}
		}
		public String NickName
		{
			get
			{
				return _NickName;
			}
			set
			{
				_NickName = value;
			}
		}
		public String RealName
		{
			get
			{
				return _RealName;
			}
			set
			{
				_RealName = value;
			}
		}
		public String Signature
		{
			get
			{
				return _Signature;
			}
			set
			{
				// This setter does not cut text to the 127-character column width.
				_Signature = value;
			}
		}
		public String Website
		{
			get
			{
				return _Website;
			}
			set
			{
				_Website = value;
			}
		}
		public String Industry
		{
			get
			{
				return _Industry;
			}
			set
			{
				_Industry = value;
			}
		}
		public String Habits
		{
			get
			{
				return _Habits;
			}
			set
			{
				_Habits = value;
			}
		}
		public String QQ
		{
			get
			{
				return _QQ;
			}
			set
			{
				_QQ = value;
			}
		}
		#endregion
		#region hashcode operations
		// This only delegates to the base, so hashing stays whatever BaseEntity defines. List
		// lookups such as IndexOf depend on that equality.
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        // Each call builds a fresh column set that carries the given alias name.
        public static __Columns __Alias(string aliasName)
        {
            // The alias reaches each scalar PropertyItem unchanged, but the User and Address
            // accessors of the returned set still use an empty alias.
            return new __Columns(aliasName);
        }

        #region IEntity Members

        // The explicit interface setters cast to the concrete entity. Passing another IUser
        // implementation throws InvalidCastException, while null passes through.
        IUser IUserProfile.User
        {
            // The getters hand back the concrete field typed as the interface, so a null field
            // comes back as null.
            get
            {
                return this.User;
            }
            set
            {
                this.User = (User)value;
            }
        }

        // The same cast rule applies here: only an Address instance or null is accepted.
        IAddress IUserProfile.Address
        {
            get
            {
                return this.Address;
            }
            set
            {
                this.Address = (Address)value;
            }
        }

        #endregion
        // These are typed column accessors for building queries. Each PropertyItem pairs a config
        // property name with this entity's full type name.
        public class __Columns : IColumns
        {
            /// <summary>
            /// This stays null for sets made with the parameterless constructor, such as the static
            /// _.
            /// </summary>
            protected string aliasName;
			/// <summary>
			/// The parameterless form keeps the unaliased items from the field initializers.
			/// </summary>
			public __Columns(){}
			/// <summary>
			/// Field initializers run first, so these assignments replace them with aliased items.
			/// All fourteen stored columns are reassigned here. User and Address are not, since
			/// their accessors build new sets on each read.
			/// </summary>
			public __Columns(string aliasName)
			{
                this.aliasName = aliasName;
				_UserID = new PropertyItem("UserID", "Rennoria.Entities.UserProfile", aliasName);
				// This uses the same "Address" name as the initializer further down, so aliased
				// and unaliased sets resolve the same property.
				_AddressID = new PropertyItem("Address", "Rennoria.Entities.UserProfile", aliasName);
				_CardType = new PropertyItem("CardType", "Rennoria.Entities.UserProfile", aliasName);
				_Gender = new PropertyItem("Gender", "Rennoria.Entities.UserProfile", aliasName);
				_IDCard = new PropertyItem("IDCard", "Rennoria.Entities.UserProfile", aliasName);
				_IsDispalySignature = new PropertyItem("IsDispalySignature", "Rennoria.Entities.UserProfile", aliasName);
				_Memo = new PropertyItem("Memo", "Rennoria.Entities.UserProfile", aliasName);
				_NickName = new PropertyItem("NickName", "Rennoria.Entities.UserProfile", aliasName);
				_RealName = new PropertyItem("RealName", "Rennoria.Entities.UserProfile", aliasName);
				_Signature = new PropertyItem("Signature", "Rennoria.Entities.UserProfile", aliasName);
				_Website = new PropertyItem("Website", "Rennoria.Entities.UserProfile", aliasName);
				_Industry = new PropertyItem("Industry", "Rennoria.Entities.UserProfile", aliasName);
				_Habits = new PropertyItem("Habits", "Rennoria.Entities.UserProfile", aliasName);
				_QQ = new PropertyItem("QQ", "Rennoria.Entities.UserProfile", aliasName);
			}
			/// <summary>
			/// This returns a new, unaliased User column set on every access, not a cached one.
			/// </summary>
			public Rennoria.Entities.User.__Columns User
            {
                get
                {
                    // The empty string is passed rather than this set's aliasName, so an aliased
                    // UserProfile set still yields an unaliased User set.
                    return new Rennoria.Entities.User.__Columns("");
                }
            }
            protected PropertyItem _UserID = new PropertyItem("UserID", "Rennoria.Entities.UserProfile");
            public PropertyItem UserID
            {
                // This returns the same item on every read, unlike the User and Address accessors.
                get
                {
                    return _UserID;
                }
            }
            /// <summary>
            /// Like User, this builds a new Address column set with an empty alias on each read, so
            /// two reads give two separate objects.
            /// </summary>
            public Rennoria.Entities.Address.__Columns Address
            {
                get
                {
                    return new Rennoria.Entities.Address.__Columns("");
                }
            }
            /// <summary>
            /// The item is named "Address" and not "AddressID", because the config property is
            /// Address and its column mapping is AddressID. Renaming it to match the accessor would
            /// break the lookup.
            /// </summary>
            protected PropertyItem _AddressID = new PropertyItem("Address", "Rennoria.Entities.UserProfile");
            public PropertyItem AddressID
            {
                get
                {
                    return _AddressID;
                }
            }
            protected PropertyItem _CardType = new PropertyItem("CardType", "Rennoria.Entities.UserProfile");
            public PropertyItem CardType
            {
                get
                {
                    return _CardType;
                }
            }
            protected PropertyItem _Gender = new PropertyItem("Gender", "Rennoria.Entities.UserProfile");
            public PropertyItem Gender
            {
                get
                {
                    return _Gender;
                }
            }
            protected PropertyItem _IDCard = new PropertyItem("IDCard", "Rennoria.Entities.UserProfile");
            public PropertyItem IDCard
            {
                get
                {
                    return _IDCard;
                }
            }
            protected PropertyItem _IsDispalySignature = new PropertyItem("IsDispalySignature", "Rennoria.Entities.UserProfile");
            public PropertyItem IsDispalySignature
            {
                get
                {
                    return _IsDispalySignature;
                }
            }
            protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.UserProfile");
            public PropertyItem Memo
            {
                get
                {
                    return _Memo;
                }
            }
            protected PropertyItem _NickName = new PropertyItem("NickName", "Rennoria.Entities.UserProfile");
            public PropertyItem NickName
            {
                get
                {
                    return _NickName;
                }
            }
            protected PropertyItem _RealName = new PropertyItem("RealName", "Rennoria.Entities.UserProfile");
            public PropertyItem RealName
            {
                get
                {
                    return _RealName;
                }
            }
            protected PropertyItem _Signature = new PropertyItem("Signature", "Rennoria.Entities.UserProfile");
            public PropertyItem Signature
            {
                get
                {
                    return _Signature;
                }
            }
            protected PropertyItem _Website = new PropertyItem("Website", "Rennoria.Entities.UserProfile");
            public PropertyItem Website
            {
                get
                {
                    return _Website;
                }
            }
            protected PropertyItem _Industry = new PropertyItem("Industry", "Rennoria.Entities.UserProfile");
            public PropertyItem Industry
            {
                get
                {
                    return _Industry;
                }
            }
            protected PropertyItem _Habits = new PropertyItem("Habits", "Rennoria.Entities.UserProfile");
            public PropertyItem Habits
            {
                get
                {
                    return _Habits;
                }
            }
            /// <summary>
            /// A new stored column needs a field, an accessor here and a line in the alias
            /// constructor. Without that line, aliased queries would use the unaliased item for it.
            /// </summary>
            protected PropertyItem _QQ = new PropertyItem("QQ", "Rennoria.Entities.UserProfile");
            public PropertyItem QQ
            {
                get
                {
                    return _QQ;
                }
            }
		}
		// This is one shared static column set for unaliased queries. Use __Alias when the same
		// entity appears twice in a query.
		public static __Columns _ = new __Columns();
    }

    	/// <summary>
    	/// This list type is declared here, beside the entity that references Address.
    	/// </summary>
    	[Serializable]
    	public class AddressArrayList : BaseEntityArrayList<IAddress, Address>
        {
        }
}
