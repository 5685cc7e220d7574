/*
 * Defines a stored birthday notification: a Notification subtype that adds one link to a
 * HumanResource, described to the NBear mapper by an embedded XML configuration. The entity keeps
 * both the linked object and its Guid key, and the object setter derives the key so the two match
 * when the link is assigned that way. An explicit IBirthdayNotification implementation exposes the
 * link as IHumanResource and converts back to the concrete type on write. A nested __Columns class
 * supplies PropertyItem descriptors for Notification's columns plus HumanResource. It is reached
 * through the shared static _ or through a fresh aliased copy from __Alias.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;

using System.Xml.Serialization;

namespace Rennoria.Entities
{
    // The XML names Notification as base type and BirthdayNotification as mapping name. Every
    // property except HumanResource is flagged inherited, with Notification as its owning mapping.
    // HumanResource maps to the HumanResourceID uniqueidentifier column and is marked not-null. It
    // is lazily loaded through the query {ID} = @HumanResource against HumanResource.ID and
    // ignored for serialization. Changing the C# properties without editing this string leaves the
    // two descriptions out of step.
    [EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.BirthdayNotification\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" baseType=\"Rennoria.Entities.Notification\" mappingName=\"BirthdayNotification\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" sqlDefaultValue=\"NEWID()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"User\" type=\"Rennoria.Entities.User\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @User\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.User\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"UserID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Employee\" type=\"Rennoria.Entities.Employee\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Employee\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Employee\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"EmployeeID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Calendar\" type=\"Rennoria.Entities.Calendar\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Calendar\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Calendar\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"CalendarID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Title\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Title\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"Date\" type=\"System.DateTime\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Date\" mappingColumnType=\"System.DateTime\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Importance\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Importance\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"IsLunar\" type=\"System.Boolean\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"IsLunar\" mappingColumnType=\"System.Boolean\" sqlType=\"bit\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Memo\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Memo\" mappingColumnType=\"System.String\" sqlType=\"ntext\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"RealDate\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RealDate\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"SoundPath\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"SoundPath\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Time\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Time\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"RecurrenceIndex\" type=\"System.Nullable`1[System.Int32]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RecurrenceIndex\" mappingColumnType=\"System.Nullable`1[System.Int32]\" sqlType=\"int\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"AheadMinutes\" type=\"System.Nullable`1[System.Int32]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"AheadMinutes\" mappingColumnType=\"System.Nullable`1[System.Int32]\" sqlType=\"int\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"HumanResource\" type=\"Rennoria.Entities.HumanResource\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @HumanResource\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.HumanResource\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"HumanResourceID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    [Serializable]
    public class BirthdayNotification : Notification, IBirthdayNotification
    {
        #region Member Variables
		
        // Linked HumanResource object as last assigned, held alongside the raw key below rather
        // than computed from it.
        protected HumanResource _HumanResource;
        // Raw foreign key behind HumanResourceID; nullable in C#, so an entity with no link holds
        // null here.
        protected Nullable< Guid > _HumanResource_ID; 

        #endregion
		
		#region Property

        // Reads and writes the key alone; assigning it leaves _HumanResource as it was, so only
        // the object setter keeps both fields matching.
        public Nullable< Guid > HumanResourceID
        {
            get { return _HumanResource_ID; }
            set { _HumanResource_ID = value; }
        }
        // XmlIgnore keeps the related object out of XML serialization. The public HumanResourceID
        // property is still serialized, so the link survives a round trip as a key only.
        [XmlIgnoreAttribute()]
        public HumanResource HumanResource
        {
            get
            {
                return this._HumanResource ;
            }
            set
            {
                this._HumanResource = value;
                // Derives the key from the object. Null clears the key to null; otherwise value.ID
                // is copied, so assigning a HumanResource whose ID is g leaves HumanResourceID
                // equal to g.
                this._HumanResource_ID = value == null ? (Guid?)null : value.ID;
            }
        }  
        #endregion
		
		#region Base Method

        // Delegates to Notification, so neither HumanResource field contributes to the hash.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
		
		#region Static Fields

        // One shared column set for the whole type, built by the parameterless constructor, so
        // BirthdayNotification._.HumanResourceID carries no table alias.
        public static __Columns _ = new __Columns();
		
		#endregion
	
		#region Name Alias

        // Each call builds a new __Columns whose items, inherited and local, carry aliasName; the
        // shared _ instance is not touched.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        #endregion
		
        #region IBirthdayNotification Members

        // Callers holding IBirthdayNotification see IHumanResource but go through the concrete
        // property, so the key update in its setter still applies.
        IHumanResource IBirthdayNotification.HumanResource
        {
            get
            {
                return this.HumanResource;
            }
            set
            {
                // The cast lets null through, which clears the link, but throws
                // InvalidCastException for any IHumanResource that is not a HumanResource.
                this.HumanResource = (HumanResource)value;
            }
        }

        #endregion

        #region Columns

        // Extends the inherited column set with a HumanResource descriptor, so Notification's
        // columns remain reachable through the same object.
        public class __Columns : Notification.__Columns
        {
            /// <summary>
            /// Named after the property HumanResource, not the HumanResourceID column, matching the
            /// property name in the embedded configuration. This initializer runs under both
            /// constructors, and the aliased one then replaces it.
            /// </summary>
            protected PropertyItem _HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.BirthdayNotification");

            /// <summary>
            /// Keeps the unaliased item created by the field initializer.
            /// </summary>
            public __Columns()
            {
            }

            /// <summary>
            /// Passing aliasName to the base lets the inherited items carry the alias too. The body
            /// then records the alias and rebuilds the local item with it.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
                // Without this rebuild the aliased set would still hold the unaliased item from
                // the field initializer.
                _HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.BirthdayNotification", aliasName);
            }

            /// <summary>
            /// Returns HumanResource's shared column set, ignoring any alias on this instance.
            /// </summary>
            public HumanResource.__Columns HumanResource
            {
                get { return Rennoria.Entities.HumanResource._; }
            }

            /// <summary>
            /// Descriptor for the foreign key, aliased only when the instance came from __Alias.
            /// </summary>
            public PropertyItem HumanResourceID
            {
                get { return _HumanResourceID; }
            }
        }

        #endregion
    }
}
