using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Object of one of Attachment entity.
	/// </summary>
	[Serializable, EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Attachment"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Attachment"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Title"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Type"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Type"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Url"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Url"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Extension"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Extension"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Orders"" type=""Rennoria.Entities.OrderArrayList"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Agreement} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Order"" relatedForeignKey=""Agreement"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Orders"" mappingColumnType=""Rennoria.Entities.OrderArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class Attachment : BaseEntity, IAttachment
	{
	#region Fields

		// Backing fields for the mapped columns. The configuration gives ID a NEWID() default and
		// DateCreated a GetDate() default, so the database can fill both on insert.
		protected System.Guid _ID;
		protected User _User;
		// Holds the raw UserID foreign key. It is nullable because the column allows null, so an
		// attachment can exist without an owning user.
		protected System.Nullable<System.Guid> _User_ID;
		// The configuration marks Name, Title and Extension as not null. An insert without them is
		// rejected by the database.
		protected string _Name;
		protected string _Title;
		protected int _Type;
		protected string _Url;
		protected string _Extension;
		protected System.DateTime _DateCreated;
		protected OrderArrayList _Orders;

		// Shared, unaliased column set for queries. It is created once in the static constructor.
		public static __Columns _;

	#endregion

	#region Constructors

		public Attachment()
		{
		}

		// Runs before the first access to Attachment._, so that field is never null when read
		// through the class.
		static Attachment()
		{
			_ = new __Columns();
		}
	#endregion

	#region Basic Property Members

		/// <summary>
		///	Attachment status enum
		/// </summary>
		public enum AttachmentStatus
		{
			/// <summary>
			/// The values are fixed numbers. Code that compares or stores them depends on 0, 1 and
			/// 2 keeping their current meaning.
			/// </summary>
			NotChanged = 0,//Nothing changed.
			Added = 1,	//Attactment added.
			Removed = 2,//Attactment remvoed.
		}
		
		// Status does not appear in the embedded configuration, so it is not a mapped column. It
		// only marks in memory whether the attachment is pending addition or removal. A new
		// instance starts at NotChanged (0).
		public AttachmentStatus Status{get;set;}
	
		

		/// <summary>
		///	Get the value of ID property
		/// </summary>
		public System.Guid ID
		{
			get { return this._ID; }
			set { this._ID = value; }
		}

		/// <summary>
		///	Get the value of UserID property
		/// </summary>
		public System.Nullable<System.Guid> UserID
		{
			// Gives the owner's key without touching User. The configuration marks User as
			// lazy-loaded, so reading this avoids a load.
			get { return this._User_ID; }
			set { this._User_ID = value; }
		}

		/// <summary>
		///	Get or set the value of User property
		/// </summary>
		[XmlIgnore]
		public User User
		{
			get { return this._User; }
			set
			{
				this._User = value;
				this._User_ID = value == null ? (System.Nullable<System.Guid>)null : value.ID;
			}
		}

		/// <summary>
		///	Get the value of Name property
		/// </summary>
		public string Name
		{
			get { return this._Name; }
			set { this._Name = value; }
		}

		/// <summary>
		///	Get the value of Title property
		/// </summary>
		public string Title
		{
			get { return this._Title; }
			set { this._Title = value; }
		}

		/// <summary>
		///	Get the value of Type property
		/// </summary>
		public int Type
		{
			// A plain int with no enum attached. Its meaning is set by whatever code writes it.
			get { return this._Type; }
			set { this._Type = value; }
		}

		/// <summary>
		///	Get the value of Url property
		/// </summary>
		public string Url
		{
			get { return this._Url; }
			set { this._Url = value; }
		}

		/// <summary>
		///	Get the value of Extension property
		/// </summary>
		public string Extension
		{
			get { return this._Extension; }
			set { this._Extension = value; }
		}

		/// <summary>
		///	Get the value of DateCreated property
		/// </summary>
		public System.DateTime DateCreated
		{
			// The database default GetDate() sets this on insert when no value is supplied.
			get { return this._DateCreated; }
			set { this._DateCreated = value; }
		}

		/// <summary>
		///	Get the value of Orders property
		/// </summary>
		[XmlIgnore]
		public OrderArrayList Orders
		{
			// The configuration maps Orders as a read-only, lazy foreign-key query on Order rows
			// whose Agreement equals this ID. XmlIgnore keeps it out of XML output.
			get { return this._Orders; }
		}
	#endregion

	

	#region Generate Hash Code
		public override int GetHashCode()
		{
			// The hash comes from BaseEntity and must stay consistent with its equality.
			return base.GetHashCode();
		}

	#endregion

	#region Alias Support Methods

		public static __Columns __Alias(string aliasName)
		{
			// Returns a new aliased column set on each call, so two aliases never share state.
			return new __Columns(aliasName);
		}

	#endregion

	#region Explicit Interface Property Realization

		// Lets callers holding IAttachment read and set the owner. Setting an IUser that is not a
		// User throws InvalidCastException because of the cast.
		IUser IAttachment.User
		{
			get
			{
				return User;
			}
			set
			{
				// Assigns the public User property, so both views of the owner stay the same
				// object.
				User = ((User)(value));
			}
		}

	#endregion

	#region Constructor And Fields Column Usage
		/// <summary>
		/// Attachment columns' name collection.
		/// </summary>
		public class __Columns : IColumns
		{
			protected string aliasName;
			public __Columns()
			{
			}
			public __Columns(string aliasName)
			{
				this.aliasName = aliasName;
				_ID = new PropertyItem("ID", "Rennoria.Entities.Attachment", aliasName);
				_UserID = new PropertyItem("User", "Rennoria.Entities.Attachment", aliasName);
				_Name = new PropertyItem("Name", "Rennoria.Entities.Attachment", aliasName);
				_Title = new PropertyItem("Title", "Rennoria.Entities.Attachment", aliasName);
				_Type = new PropertyItem("Type", "Rennoria.Entities.Attachment", aliasName);
				_Url = new PropertyItem("Url", "Rennoria.Entities.Attachment", aliasName);
				_Extension = new PropertyItem("Extension", "Rennoria.Entities.Attachment", aliasName);
				_DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Attachment", aliasName);
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ID column.</para>
		/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Attachment");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ID column.</para>
		/// </summary>
			public PropertyItem ID
			{
			get { return this._ID; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the User_ID column.</para>
		/// </summary>
			protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.Attachment");
		/// <summary>
		/// Exposes the owner's columns for joins. Without an alias this returns the shared User._.
		/// With an alias it returns a User column set under this attachment's alias, not under a
		/// separate alias of its own.
		/// </summary>
		public User.__Columns User
		{
			get
			{
				// An empty alias counts as no alias, the same as null.
				if(string.IsNullOrEmpty(aliasName))
				{
					return global::Rennoria.Entities.User._;
				}
				else
				{
					return global::Rennoria.Entities.User.__Alias(@aliasName);
				}
			}
		}

		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the User_ID column.</para>
		/// </summary>
			public PropertyItem UserID
			{
			// This PropertyItem is named "User", after the property, although the configuration
			// maps it to the UserID column. Queries must resolve it through the property name.
			get { return this._UserID; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Name column.</para>
		/// </summary>
			protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Attachment");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Name column.</para>
		/// </summary>
			public PropertyItem Name
			{
			get { return this._Name; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Title column.</para>
		/// </summary>
			protected PropertyItem _Title = new PropertyItem("Title", "Rennoria.Entities.Attachment");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Title column.</para>
		/// </summary>
			public PropertyItem Title
			{
			get { return this._Title; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Type column.</para>
		/// </summary>
			protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.Attachment");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Type column.</para>
		/// </summary>
			public PropertyItem Type
			{
			get { return this._Type; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Url column.</para>
		/// </summary>
			protected PropertyItem _Url = new PropertyItem("Url", "Rennoria.Entities.Attachment");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Url column.</para>
		/// </summary>
			public PropertyItem Url
			{
			get { return this._Url; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Extension column.</para>
		/// </summary>
			protected PropertyItem _Extension = new PropertyItem("Extension", "Rennoria.Entities.Attachment");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Extension column.</para>
		/// </summary>
			public PropertyItem Extension
			{
			get { return this._Extension; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the DateCreated column.</para>
		/// </summary>
			protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Attachment");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the DateCreated column.</para>
		/// </summary>
			public PropertyItem DateCreated
			{
			// Refers to the column that defaults to GetDate() on insert.
			get { return this._DateCreated; }
			}
		}

	#endregion
	}
}
