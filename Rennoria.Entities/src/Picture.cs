/*
 * Maps a picture attachment through NBear: it inherits every Attachment column and adds three
 * nullable columns, ImageType, HumanResourceID and ProductID, each held in a plain field behind a
 * pass-through property. The two IDs are stored as raw keys to HumanResource and Product, with no
 * navigation object and no query of their own. The nested __Columns class supplies PropertyItem
 * objects for query expressions, optionally under an alias from __Alias. The static constructor
 * calls Jerome.Startup before InitializeStatics fills the static _ field.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using NBear.Common;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Entities;

namespace Rennoria.Entities
{
	/// <summary>
	/// Picture object for NBear.
	/// </summary>
	[Serializable]
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Picture"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Attachment"" mappingName=""Picture"" batchSize=""10"">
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
    <Property name=""ImageType"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ImageType"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResourceID"" type=""System.Nullable`1[System.Guid]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""HumanResourceID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ProductID"" type=""System.Nullable`1[System.Guid]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Product"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ProductID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class Picture : Attachment, IPicture
	{
		// Leaves all three added fields at their defaults: ImageType and both IDs are null.
		public Picture() {}

		// Runs once per type before first use. Jerome.Startup returns before InitializeStatics
		// constructs a __Columns.
		static Picture()
		{
			Jerome.Startup();
			InitializeStatics();
		}

		[System.Runtime.CompilerServices.SpecialName]
		private static void InitializeStatics() {
		{
			// After this, the static _ field holds an unaliased __Columns whose items come from
			// the field initializers.
			_ = new __Columns();
		}
		}
		#region Predefined Property
		// Maps to the nullable nvarchar(127) column ImageType.
		protected string _ImageType;
			// Accepts any value without a check. Null matches the nullable column, and this setter
			// does not enforce the configured nvarchar(127) length.
			public string ImageType
		{
		get
		{
			return _ImageType;
		}
		set
		{
			_ImageType = value;
		}
		}

		// Foreign key to HumanResource.ID, according to the configuration; null means no linked
		// human resource. Setting it loads and checks nothing, so this setter accepts a key that
		// has no matching row.
		protected Nullable<Guid> _HumanResourceID;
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

		// Foreign key to Product.ID, independent of HumanResourceID. The code lets a picture have
		// either key, both or neither.
		protected Nullable<Guid> _ProductID;
			public Nullable<Guid> ProductID
		{
		get
		{
			return _ProductID;
		}
		set
		{
			_ProductID = value;
		}
		}

		#endregion
		#region Override Method
		/// <summary>
		/// Reload queryable properties.
		/// </summary>
		/// <param name="includeLazyLoadQueries">Whether includes the lazy load queryable properties.</param>
		public override void ReloadQueries(bool includeLazyLoadQueries)
		{
			// Only delegates to Attachment. The configuration marks none of Picture's own three
			// properties isQuery, so this class adds nothing to reload.
			base.ReloadQueries(includeLazyLoadQueries);
		}

		public override int GetHashCode()
		{
			// The hash comes from Attachment alone; ImageType, HumanResourceID and ProductID do
			// not affect it.
			return base.GetHashCode();
		}
		#endregion
		#region Shortcut for Query
	// For example, __Alias("p") yields a __Columns whose ImageType, HumanResourceID and ProductID
	// items carry alias "p", and whose base part is also built with "p".
	public static __Columns __Alias(string aliasName) { return new __Columns(aliasName); }

		// Extends Attachment.__Columns, so the inherited column items come from the base, and this
		// class adds one PropertyItem for each new Picture property.
		public class __Columns : Attachment.__Columns
		{
			
			protected PropertyItem _ImageType = new PropertyItem("ImageType", "Rennoria.Entities.Picture");
			public PropertyItem ImageType
			{ get {
				return _ImageType;
			}
			}
			
			
			/// <summary>
			/// Named "HumanResourceID" because here the mapped property is the key itself, not a
			/// related-entity reference. The second argument names this entity type.
			/// </summary>
			protected PropertyItem _HumanResourceID = new PropertyItem("HumanResourceID", "Rennoria.Entities.Picture");
			public PropertyItem HumanResourceID
			{ get {
				return _HumanResourceID;
			}
			}
			
			
			/// <summary>
			/// This initializer builds the item once for each __Columns instance, and the alias
			/// constructor then replaces it.
			/// </summary>
			protected PropertyItem _ProductID = new PropertyItem("ProductID", "Rennoria.Entities.Picture");
			public PropertyItem ProductID
			{ get {
				return _ProductID;
			}
			}

			public __Columns() { }
			/// <summary>
			/// Runs the base constructor with the alias, then replaces each of the three
			/// initializer-built items with an aliased one. All three must be rebuilt here, or that
			/// item would stay as it was built without the alias.
			/// </summary>
			public __Columns(string aliasName) : base(aliasName)
			{
				this.aliasName = aliasName;
				_ImageType = new PropertyItem("ImageType", "Rennoria.Entities.Picture", aliasName);
				_HumanResourceID = new PropertyItem("HumanResourceID", "Rennoria.Entities.Picture", aliasName);
				_ProductID = new PropertyItem("ProductID", "Rennoria.Entities.Picture", aliasName);
			}

			/// <summary>
			/// Also calls Jerome.Startup, so building a __Columns directly, before Picture's
			/// statics run, still makes that call first.
			/// </summary>
			static __Columns()
			{
				Jerome.Startup();
			}
		}
		#endregion
		/// <summary>
		/// CSCode _ class.
		/// </summary>
		public static Picture.__Columns _;
	}
}
