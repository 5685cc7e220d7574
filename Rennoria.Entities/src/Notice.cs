/*
 * Maps a notice with a title, content, creation and modification dates and a numeric Type, plus
 * two related collections. One holds departments linked through the NoticeDepartment relation, and
 * the other holds contained attachments found by their Notice key. NBear reads the mapping from
 * the embedded XML, which gives ID a NEWID() default, DateCreated a GetDate() default and Type a
 * default of 0 in a tinyint column. RelatedDepartments is filled on first read through
 * LoadProperty, and both the INotice view and Depts go through that getter, so either one can
 * start the load. The static constructor calls Norroza.Startup before building the static _
 * descriptor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    [NBear.Common.EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.Notice\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"Notice\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"false\" sqlDefaultValue=\"NEWID()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"Title\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Title\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"Content\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Content\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"DateCreated\" type=\"System.DateTime\" isInherited=\"false\" sqlDefaultValue=\"GetDate()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"DateCreated\" mappingColumnType=\"System.DateTime\" sqlType=\"DateTime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"DateModified\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"DateModified\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"DateTime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Type\" type=\"System.Int32\" isInherited=\"false\" sqlDefaultValue=\"0\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Type\" mappingColumnType=\"System.Int32\" sqlType=\"tinyint\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"RelatedDepartments\" type=\"Rennoria.Entities.DepartmentArrayList\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"false\" isLazyLoad=\"true\" queryType=\"ManyToManyQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Department\" relationType=\"Rennoria.Entities.NoticeDepartment\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RelatedDepartments\" mappingColumnType=\"Rennoria.Entities.DepartmentArrayList\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Attachments\" type=\"Rennoria.Entities.NoticeAttachmentArrayList\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"true\" isQuery=\"true\" isFriendKey=\"false\" isLazyLoad=\"true\" queryWhere=\"{Notice} = @ID\" queryType=\"FkQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.NoticeAttachment\" relatedForeignKey=\"Notice\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"Attachments\" mappingColumnType=\"Rennoria.Entities.NoticeAttachmentArrayList\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    public class Notice : BaseEntity,INotice
    {
        protected Guid _ID;
        protected string _Title;
        protected string _Content;
        // An unset field holds DateTime.MinValue. The GetDate() default belongs to the column
        // mapping.
        protected DateTime _DateCreated;
        // Stays null until a modification date is assigned.
        protected DateTime? _DateModified;
        // Mapped to a tinyint column, so only values from 0 to 255 fit.
        protected int _Type;
        // Backs RelatedDepartments below.
        protected DepartmentArrayList _RelatedDepartments;
        protected NoticeAttachmentArrayList _Attachments;
        // Column descriptor built without an alias by the static constructor.
        public static Notice.__Columns _;
        
        public Notice()
        {
        }

        public Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }

        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }

        public DateTime DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                this._DateCreated = value;
            }
        }

        public DateTime? DateModified
        {
            get
            {
                return this._DateModified;
            }
            set
            {
                this._DateModified = value;
            }
        }

        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }

        // This is lazily loaded through the NoticeDepartment relation on first read, unless a list
        // has been assigned.
        public DepartmentArrayList RelatedDepartments
        {
            // If LoadProperty leaves the field null, this returns null, and the next read tries
            // the load again.
            get
            {
                if (this._RelatedDepartments == null)
                {
                    LoadProperty("RelatedDepartments", null, 1);
                }
                return this._RelatedDepartments;
            }
            // Assigning null clears the list, so the next read loads it again.
            set
            {
                this._RelatedDepartments = value;
            }
        }

        // The mapping also marks attachments as contained, fetched by {Notice} = @ID, and left out
        // of serialization.
        [XmlIgnore]
        public NoticeAttachmentArrayList Attachments { get; set; }

        // Returns the base hash code unchanged.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Each call returns a new descriptor whose items are built with aliasName.
        public static Rennoria.Entities.Notice.__Columns __Alias(string aliasName)
        {
            return new Notice.__Columns(aliasName);
        }

        // The interface setter replaces the list with a new one filled from the given values.
        IEntityArrayList<IDepartment> INotice.RelatedDepartments{
            get{
                return RelatedDepartments;
            }
            // Assigning the empty list first makes the getter on the next line see a non-null
            // field, so no lazy load runs before AddRange copies the values in.
            set{
                RelatedDepartments = new DepartmentArrayList();
                RelatedDepartments.AddRange(value);
            }
        }

        // This joins the Name values of the related departments by calling ConcatInfo. Reading
        // RelatedDepartments loads them if they have not been read or assigned.
        public string Depts
        {
            get { return RelatedDepartments.ConcatInfo(d => d.Name); }
        }

        [SpecialName]
        private static void old_acctor_mc()
        {
            // Called only from the static constructor, after Norroza.Startup.
            _ = new Notice.__Columns();
        }

        // Startup must run before old_acctor_mc builds the first descriptor.
        static Notice()
        {
            Norroza.Startup();
            old_acctor_mc();
        }

        // Items cover the six scalar properties only; RelatedDepartments and Attachments have none
        // here.
        public class __Columns : IColumns
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used.
            /// </summary>
            protected string aliasName;
            protected NBear.Common.PropertyItem _ID = new NBear.Common.PropertyItem("ID", "Rennoria.Entities.Notice");
            protected NBear.Common.PropertyItem _Title = new NBear.Common.PropertyItem("Title", "Rennoria.Entities.Notice");
            protected NBear.Common.PropertyItem _Content = new NBear.Common.PropertyItem("Content", "Rennoria.Entities.Notice");
            protected NBear.Common.PropertyItem _DateCreated = new NBear.Common.PropertyItem("DateCreated", "Rennoria.Entities.Notice");
            protected NBear.Common.PropertyItem _DateModified = new NBear.Common.PropertyItem("DateModified", "Rennoria.Entities.Notice");
            protected NBear.Common.PropertyItem _Type = new NBear.Common.PropertyItem("Type", "Rennoria.Entities.Notice");

            public __Columns()
            {
            }

            /// <summary>
            /// Replaces each item made by the field initializers with one that carries the alias.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                this._ID = new NBear.Common.PropertyItem("ID", "Rennoria.Entities.Notice", aliasName);
                this._Title = new NBear.Common.PropertyItem("Title", "Rennoria.Entities.Notice", aliasName);
                this._Content = new NBear.Common.PropertyItem("Content", "Rennoria.Entities.Notice", aliasName);
                this._DateCreated = new NBear.Common.PropertyItem("DateCreated", "Rennoria.Entities.Notice", aliasName);
                this._DateModified = new NBear.Common.PropertyItem("DateModified", "Rennoria.Entities.Notice", aliasName);
                this._Type = new NBear.Common.PropertyItem("Type", "Rennoria.Entities.Notice", aliasName);
            }

            public NBear.Common.PropertyItem ID
            {
                get
                {
                    return this._ID;
                }
            }

            public NBear.Common.PropertyItem Title
            {
                get
                {
                    return this._Title;
                }
            }

            public NBear.Common.PropertyItem Content
            {
                get
                {
                    return this._Content;
                }
            }

            public NBear.Common.PropertyItem DateCreated
            {
                get
                {
                    return this._DateCreated;
                }
            }

            public NBear.Common.PropertyItem DateModified
            {
                get
                {
                    return this._DateModified;
                }
            }

            public NBear.Common.PropertyItem Type
            {
                get
                {
                    return this._Type;
                }
            }

            /// <summary>
            /// Startup also runs here when __Columns is built before Notice is first touched.
            /// </summary>
            static __Columns()
            {
                Norroza.Startup();
            }
        }
    }
}
