/*
 * Describes an Attachment tied to one HumanResource. The embedded configuration maps it to its own
 * HumanResourceAttachment table, which inherits ID, User, Name, Title, Type, Url, Extension,
 * DateCreated and Orders from Attachment. The one added link is held twice: as the HumanResource
 * object and as the nullable Guid key in the HumanResourceID column. The configuration marks that
 * column as indexed, lazily loaded and not null. Assigning the object through the class property
 * or through the IHumanResourceAttachment view updates both the object and the key, while
 * assigning the key alone updates only the key. The nested __Columns type, reached through the
 * static _ instance or __Alias, supplies PropertyItem handles for queries against this entity.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
    
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// Entity type Rennoria.Entities.HumanResourceAttachment.
    /// </summary>
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.HumanResourceAttachment"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Attachment"" mappingName=""HumanResourceAttachment"" batchSize=""10"">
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
    <Property name=""HumanResource"" type=""Rennoria.Entities.HumanResource"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @HumanResource"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResourceID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
  </Properties>
</EntityConfiguration>")]
    [Serializable]
    public class HumanResourceAttachment : Attachment, IHumanResourceAttachment
    {
		/// <summary>
		/// Create a new Rennoria.Entities.HumanResourceAttachment object.
		/// </summary>
		public HumanResourceAttachment():base()
		{
		}

		// Backing field for the HumanResource property; reads and writes of HumanResource pass
		// through this field.
		protected HumanResource _HumanResource ;

        // Reads the stored foreign key value, not the loaded object. Setting the HumanResource
        // reference fills it from that object's ID. The configuration maps this
        // relation to the HumanResourceID column as a nullable uniqueidentifier, yet marks it as
        // not null, so saving needs a key present.
        public System.Nullable<Guid> HumanResourceID
        {
            // Returns only the stored key, so it can be read while no HumanResource object has
            // been assigned; a null key reads back as null.
            get { return this._HumanResource_ID; }
            // Writing the key leaves _HumanResource untouched, so after a new Guid is set here the
            // HumanResource property still returns whatever object it held before, until that
            // property is assigned again.
            set { this._HumanResource_ID = value; }
        }
        /// <summary>
        /// Reference to related object: Rennoria.Entities.HumanResource (reverse foreign key query).
        /// </summary>

		[XmlIgnore]
        public HumanResource HumanResource
        {
            // Returns the field as it stands; nothing in this getter fetches the related record,
            // so it yields null until an object is assigned, even when HumanResourceID already
            // holds a key. XmlIgnore keeps XmlSerializer from writing it, so serialized output
            // carries only HumanResourceID.
            get { return this._HumanResource; }
            set
            {
                // The object is stored first and the key is then taken from it, so the object and
                // the key agree after every assignment through this setter.
                this._HumanResource = value;
                // Null clears the key instead of dereferencing value; any other object has its ID
                // copied, e.g. assigning a HumanResource whose ID is g makes HumanResourceID
                // return g. The cast gives the null branch a type the conditional operator can
                // match against value.ID.
                this._HumanResource_ID = value == null ? (System.Nullable<Guid>)null : value.ID;
            }
        }
        // Holds the single copy of the key, written by both HumanResourceID and the HumanResource
        // setter; it is null on a new instance.
        protected System.Nullable<Guid> _HumanResource_ID ;

        // Serves callers that only know IHumanResourceAttachment, and passes reads and writes
        // through the class property so the key stays in step.
        IHumanResource IHumanResourceAttachment.HumanResource
        {
            get { return this.HumanResource; }
            // The cast needs the concrete HumanResource type: an IHumanResource of another class
            // throws InvalidCastException here, while null passes the cast and clears both the
            // object and the key.
            set { this.HumanResource = (HumanResource)value; }
        }

        public override int GetHashCode()
        {
            // Defers to Attachment's hash and adds nothing from this class.
            return base.GetHashCode();
        }
	#region Generated Code For Entity Columns


		/// <summary>
		/// The __Columns of Rennoria.Entities.HumanResourceAttachment
		/// </summary>
		public new class __Columns :Attachment.__Columns
		{
			/// <summary>
			/// Names the HumanResource property rather than the HumanResourceID column and carries
			/// no alias; the alias constructor replaces it.
			/// </summary>
			protected PropertyItem _HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.HumanResourceAttachment");
		    /// <summary>
		    /// The inherited items come from the Attachment column set's parameterless constructor,
		    /// and the item declared here keeps its unaliased value.
		    /// </summary>
		    public __Columns():base()
		    {
		    }
		    public __Columns(string aliasName):base()
		    {
		        // aliasName is a field of Attachment.__Columns, and it is set here because the
		        // base constructor called takes no alias.
		        this.aliasName = aliasName;
		        // Rebuilds the item declared in this class with the alias, so queries built from
		        // it refer to that alias.
		        _HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.HumanResourceAttachment", aliasName);
		    }			
			/// <summary>
			/// Builds a new HumanResource column set on every read, under the fixed alias j1 rather
			/// than this set's own alias, so two reads return different instances.
			/// </summary>
			public HumanResource.__Columns HumanResource { get { return new HumanResource.__Columns("j1"); } }

			/// <summary>
			/// Hands out the current item, which is the aliased one when this set came from the
			/// alias constructor.
			/// </summary>
			public PropertyItem HumanResourceID { get { return _HumanResourceID; } }

		}

    	/// <summary>
    	/// _ is static instance of Rennoria.Entities.HumanResourceAttachment.__Columns
    	/// </summary>
    	public static __Columns _ = new __Columns();
    	/// <summary>
    	/// To create an alias of the table named Rennoria.Entities.HumanResourceAttachment.__Columns
    	/// </summary>
    	public static __Columns __Alias(string aliasName){ return new __Columns(aliasName);}


	#endregion
    }	

}
