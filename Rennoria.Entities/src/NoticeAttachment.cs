/*
 * Maps a notice attachment, a kind of attachment, for NBear. The embedded configuration stores
 * these rows in a NoticeAttachment table, inherits the Attachment columns, and adds a NoticeID
 * foreign key to a Notice, marked not-null and indexed. The entity keeps the key in a protected
 * field and the related notice in an auto-implemented property, so the two are set separately.
 * Interface callers reach the notice through a casting INoticeAttachment member. The nested
 * __Columns class supplies PropertyItem descriptors for queries, shared through _ or aliased
 * through __Alias.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;
namespace Rennoria.Entities
{
    /// <summary>公告附件</summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.NoticeAttachment"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Attachment"" mappingName=""NoticeAttachment"" batchSize=""10"">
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
    <Property name=""Notice"" type=""Rennoria.Entities.Notice"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Notice"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Notice"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""NoticeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
  </Properties>
</EntityConfiguration>")]
    public class NoticeAttachment : Attachment, IEntity, INoticeAttachment
    {
        #region Members

        protected Rennoria.Entities.Notice _Notice;
        // Key written to the NoticeID column, which the mapping marks not-null even though the C#
        // type allows null.
        protected System.Nullable<System.Guid> _Notice_ID;

        #endregion Members

        // Only chains to the Attachment constructor, so NoticeID and Notice start as null.
        public NoticeAttachment()
            : base()
        {
        }

        #region Public Properties

        // Raw key access; setting it leaves the Notice property unchanged.
        public System.Nullable<System.Guid> NoticeID
        {
            get { return _Notice_ID; }
            set { _Notice_ID = value; }
        }

        // Auto-implemented with its own hidden storage, so assigning a notice does not write
        // NoticeID, and callers set the key themselves. XmlIgnore keeps the related notice out of
        // XML serialization of the attachment.
        [XmlIgnore]
        public Rennoria.Entities.Notice Notice { get; set; }

        #endregion Public Properties

        #region Methods

        // Defers to the base class hash code, as Note does.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Methods

        #region Create Alias

        // Each call returns a new column set whose items carry aliasName; the shared _ set is not
        // touched.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        #endregion Create Alias

        #region Create Column

        // Shared unaliased column set, created once at class initialization and reassignable by
        // any caller.
        public static __Columns _ = new __Columns();

        public class __Columns : Attachment.__Columns
        {
            public __Columns()
                : base()
            {
            }

            /// <summary>
            /// Runs after the field initializers, so the aliased NoticeID item replaces the
            /// unaliased default; the alias also reaches the base constructor and the inherited
            /// aliasName used by the Notice getter.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
                // Uses the property name Notice, which the mapping ties to the NoticeID column.
                _NoticeID = new PropertyItem("Notice", "Rennoria.Entities.NoticeAttachment", aliasName);
            }

            public Rennoria.Entities.Notice.__Columns Notice
            {
                get
                {
                    // Builds a new Notice column set on every read, carrying this set's alias.
                    return Rennoria.Entities.Notice.__Alias(aliasName);
                }
            }
            /// <summary>
            /// Unaliased default for the Notice property and its NoticeID column, replaced in the
            /// aliased constructor.
            /// </summary>
            protected PropertyItem _NoticeID = new PropertyItem("Notice", "Rennoria.Entities.NoticeAttachment");
            public PropertyItem NoticeID
            {
                get { return _NoticeID; }
            }

        }

        #endregion Create Column

        // Explicit interface member over the concrete Notice property.
        Rennoria.Interfaces.INotice INoticeAttachment.Notice
        {
            get
            {
                return this.Notice;
            }
            set
            {
                // Null passes the cast; an INotice that is not a Notice throws
                // InvalidCastException. NoticeID is not changed either way.
                this.Notice = (Notice)value;
            }
        }



    }

}
