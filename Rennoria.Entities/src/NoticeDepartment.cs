/*
 * Maps a relation row that pairs a Department key with a Notice key; both Guid columns together
 * form the primary key, as declared in the embedded configuration. The entity keeps only the two
 * raw keys, with no navigation objects, so there is nothing to load lazily. The nested __Columns
 * supplies PropertyItem handles for queries: the shared unaliased set hands back stored items,
 * while an aliased set builds new items carrying the alias on each access.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;
namespace Rennoria.Entities
{
    /// <summary>公告发送范围</summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.NoticeDepartment"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""true"" mappingName=""NoticeDepartment"" batchSize=""10"">
  <Properties>
    <Property name=""DepartmentID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Department"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DepartmentID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
    <Property name=""NoticeID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Notice"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""NoticeID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class NoticeDepartment : BaseEntity, IEntity, INoticeDepartment
    {
        #region Memebers

        // Together with _NoticeID this forms a composite primary key, so each
        // department/announcement pair can appear only once.
        protected System.Guid _DepartmentID;
        // A non-nullable Guid, unlike NoticeAttachment.NoticeID, so the CLR type itself never
        // holds null here.
        protected System.Guid _NoticeID;

        #endregion Memebers

        // Both keys keep their default value until the caller assigns DepartmentID and NoticeID.
        public NoticeDepartment()
            : base()
        {
        }

        #region Public Properties

        public System.Guid DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        public System.Guid NoticeID
        {
            get { return _NoticeID; }
            set { _NoticeID = value; }
        }

        #endregion Public Properties

        #region Methods

        // Left empty on purpose: this relation entity has no query or lazy-load properties, so
        // there is nothing to reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }


        // The two key fields are not combined here; hashing is whatever BaseEntity provides.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Methods

        #region Create Alias

        // Each call returns a new column set, and its getters stamp every PropertyItem with
        // aliasName.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        #endregion Create Alias

        #region Create Column

        // This shared set has a null aliasName, so its getters return the stored unaliased
        // PropertyItem instances.
        public static __Columns _ = new __Columns();

        // Implements IColumns directly instead of deriving from a base column set, because
        // NoticeDepartment has no entity base type; that is why it declares its own aliasName.
        public class __Columns : IColumns
        {
            /// <summary>
            /// Null marks the unaliased set; the property getters branch on it instead of
            /// rebuilding fields in a constructor.
            /// </summary>
            protected string aliasName;

            public __Columns()
            {
            }

            /// <summary>
            /// Only the alias is stored; the protected fields keep their unaliased items and are
            /// bypassed by the getters.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
            }

          
            protected PropertyItem _DepartmentID = new PropertyItem("DepartmentID", "Rennoria.Entities.NoticeDepartment");
            public PropertyItem DepartmentID
            {
                // For example, __Alias("nd").DepartmentID yields a fresh
                // PropertyItem("DepartmentID", ..., "nd") on every access, while _.DepartmentID
                // returns the same field instance each time.
                get { return aliasName == null ? _DepartmentID : new PropertyItem("DepartmentID", "Rennoria.Entities.NoticeDepartment", aliasName); }
            }
            protected PropertyItem _NoticeID = new PropertyItem("NoticeID", "Rennoria.Entities.NoticeDepartment");
            public PropertyItem NoticeID
            {
                get { return aliasName == null ? _NoticeID : new PropertyItem("NoticeID", "Rennoria.Entities.NoticeDepartment", aliasName); }
            }

        }
        #endregion Create Column

    }

}
