/*
 * Maps a note, a kind of memo, for the NBear persistence layer. The embedded entity configuration
 * stores notes in a Note table and inherits every Memo column. It adds a Weather string and a
 * nullable CategoryID foreign key that lazily refers to a NoteCategory. The entity class keeps
 * these values in protected fields, keeps the category object and its key in step when the object
 * is assigned, and exposes the category to INote callers through a cast. The nested __Columns
 * class builds the PropertyItem descriptors used in query conditions, either through the shared
 * unaliased set in _ or through a fresh aliased set from __Alias.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;
namespace Rennoria.Entities
{
    /// <summary>备忘录</summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Note"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Memo"" mappingName=""Note"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Memo"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Title"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Content"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Content"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Memo"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateModified"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsRemind"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsRemind"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RemindDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RemindDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RemindTime"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RemindTime"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsRepeated"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsRepeated"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RecurrentInfo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecurrentInfo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Attachements"" type=""Rennoria.Entities.AttachmentArrayList"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Attachment"" relationType=""Rennoria.Entities.MemoAttachment"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Attachements"" mappingColumnType=""Rennoria.Entities.AttachmentArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""MemoNotifications"" type=""Rennoria.Entities.MemoNotificationArrayList"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{MemoInstance} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.MemoNotification"" relatedForeignKey=""MemoInstance"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""MemoNotifications"" mappingColumnType=""Rennoria.Entities.MemoNotificationArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Weather"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Weather"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Category"" type=""Rennoria.Entities.NoteCategory"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Category"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.NoteCategory"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CategoryID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class Note : Memo, IEntity, IMemo, INote
    {
        #region Members

        // Backing field for the Weather column, nvarchar(127) and nullable in the mapping.
        protected System.String _Weather;
        // Category object last assigned through Category or INote.Category, or null; it is kept
        // apart from the raw key below.
        protected Rennoria.Entities.NoteCategory _Category;
        // Foreign key written to the CategoryID column; null means the note has no category, which
        // the mapping allows since the column is not marked not-null.
        protected System.Nullable<System.Guid> _Category_ID;

        #endregion Members

        // Only chains to the Memo constructor, so Weather, the category object and CategoryID all
        // start as null on a new note.
        public Note()
            : base()
        {
        }

        #region Public Properties

        // The setter stores any value as given, including null; the nvarchar(127) size in the
        // mapping is not checked here.
        public System.String Weather
        {
            get
            {
                return _Weather;
            }
            set
            {
                _Weather = value;
            }
        }

        // Raw key access, mapped to the CategoryID column. Setting it changes only the key and
        // leaves _Category holding whatever object it had, so code that has a NoteCategory at hand
        // should assign Category, whose setter writes both.
        public System.Nullable<System.Guid> CategoryID
        {
            get { return _Category_ID; }
            set { _Category_ID = value; }
        }

        // Ignored by XmlSerializer so that serializing a note does not pull in the lazily loaded
        // category. The property is backed by the _Category field, and setting it also updates
        // CategoryID.
        [XmlIgnore]
        public Rennoria.Entities.NoteCategory Category
        {
            // No loading happens in this getter itself; it returns whatever was last stored in
            // _Category.
            get { return _Category; }
            set
            {
                _Category = value;
                // Example: assigning a category whose ID is g sets CategoryID to g, and assigning
                // null sets CategoryID to null instead of keeping the old key. The cast to
                // Nullable<Guid> gives both branches of the conditional one type.
                _Category_ID = value == null ? (System.Nullable<System.Guid>)null : value.ID;
            }
        }

        #endregion Public Properties

        #region Methods

        // Defers to the base class hash code, so a note hashes the same way as its base type
        // defines.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Methods

        #region Create Alias

        // Each call returns a new column set whose property items carry aliasName, so conditions
        // built from it refer to the note under that alias; the shared _ set is not touched.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        #endregion Create Alias

        #region Create Column

        // Shared unaliased column set, created once when the class is initialized; it is a public
        // static field, so reassigning it changes what every caller sees.
        public static __Columns _ = new __Columns();

        // Extends the Memo column set, so the inherited Memo columns are reachable next to the
        // Note-specific Weather, Category and CategoryID members.
        public class __Columns : Memo.__Columns
        {
            /// <summary>
            /// Leaves the field initializers in place, so Weather and CategoryID here are the
            /// unaliased items.
            /// </summary>
            public __Columns()
                : base()
            {
            }

            /// <summary>
            /// Field initializers run before the base constructor and create unaliased items; this
            /// body then replaces both with aliased ones. The alias is passed to the base and also
            /// assigned to the inherited aliasName, which the Category getter reads.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
                _Weather = new PropertyItem("Weather", "Rennoria.Entities.Note", aliasName);
                // Uses the property name Category, as the mapping lists it, not CategoryID; the
                // mapping turns that property into the CategoryID column.
                _CategoryID = new PropertyItem("Category", "Rennoria.Entities.Note", aliasName);
            }


            /// <summary>
            /// Unaliased default, replaced in the aliased constructor.
            /// </summary>
            protected PropertyItem _Weather = new PropertyItem("Weather", "Rennoria.Entities.Note");
            public PropertyItem Weather
            {
                get
                {
                    return _Weather;
                }
            }

            public Rennoria.Entities.NoteCategory.__Columns Category
            {
                get
                {
                    // Builds a new NoteCategory column set on every read, carrying this set's
                    // alias, so conditions on category columns use the note's alias rather than
                    // one of their own.
                    return Rennoria.Entities.NoteCategory.__Alias(aliasName);
                }
            }
            /// <summary>
            /// Same name as the aliased item above, so both constructors point at the Category
            /// property and its CategoryID column.
            /// </summary>
            protected PropertyItem _CategoryID = new PropertyItem("Category", "Rennoria.Entities.Note");
            public PropertyItem CategoryID
            {
                get { return _CategoryID; }
            }

        }

        #endregion Create Column

        // Explicit INote member that goes through the concrete Category property, so interface
        // callers also keep CategoryID in step.
        Rennoria.Interfaces.INoteCategory INote.Category
        {
            get
            {
                return Category;
            }
            set
            {
                // A null value casts to null and clears CategoryID; any INoteCategory that is not
                // a NoteCategory throws InvalidCastException before either field changes.
                Category = (NoteCategory)value;
            }
        }



    }

}
