/*
 * Extends Notification with a Customer reference, keeping the Customer object and its CustomerID
 * key in two fields that the Customer setter updates together. The embedded configuration repeats
 * the inherited Notification columns and adds a CustomerID foreign key to Customer that may not be
 * null. ICustomerNotification reaches the same fields through an explicit property that casts to
 * the concrete Customer type. The static constructor calls Norroza.Startup and then fills the
 * static _ descriptor. The nested __Columns adds a CustomerID item and a Customer sub-descriptor
 * to the items it inherits from Notification.__Columns.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Rennoria.Interfaces;

    // Every property except Customer carries isInherited with the Notification mapping name.
    // Customer is declared lazy, found by an FkReverseQuery matching {ID} = @Customer, and marked
    // to be left out of serialization.
    [Serializable]
    [NBear.Common.EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.CustomerNotification\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" baseType=\"Rennoria.Entities.Notification\" mappingName=\"CustomerNotification\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" sqlDefaultValue=\"NEWID()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"User\" type=\"Rennoria.Entities.User\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @User\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.User\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"UserID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Employee\" type=\"Rennoria.Entities.Employee\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Employee\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Employee\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"EmployeeID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Calendar\" type=\"Rennoria.Entities.Calendar\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Calendar\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Calendar\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"CalendarID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Title\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Title\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"Date\" type=\"System.DateTime\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Date\" mappingColumnType=\"System.DateTime\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Importance\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Importance\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"IsLunar\" type=\"System.Boolean\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"IsLunar\" mappingColumnType=\"System.Boolean\" sqlType=\"bit\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Memo\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Memo\" mappingColumnType=\"System.String\" sqlType=\"ntext\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"RealDate\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RealDate\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"SoundPath\" type=\"System.String\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"SoundPath\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Time\" type=\"System.Nullable`1[System.DateTime]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Time\" mappingColumnType=\"System.Nullable`1[System.DateTime]\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"RecurrenceIndex\" type=\"System.Nullable`1[System.Int32]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RecurrenceIndex\" mappingColumnType=\"System.Nullable`1[System.Int32]\" sqlType=\"int\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"AheadMinutes\" type=\"System.Nullable`1[System.Int32]\" isInherited=\"true\" inheritEntityMappingName=\"Notification\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"AheadMinutes\" mappingColumnType=\"System.Nullable`1[System.Int32]\" sqlType=\"int\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Customer\" type=\"Rennoria.Entities.Customer\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Customer\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Customer\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"CustomerID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    public class CustomerNotification : Notification, ICustomerNotification
    {
        // Holds the Customer object. It can stay null while _Customer_ID holds a key, because the
        // CustomerID setter does not touch it.
        protected Customer _Customer;
        // This field backs the CustomerID property.
        protected Guid? _Customer_ID;
        // Column descriptor built without an alias by the static constructor.
        public static CustomerNotification.__Columns _;

        public CustomerNotification()
        {
        }

        // Setting this alone leaves _Customer as it was, so the object and the key can refer to
        // different customers until Customer is assigned again.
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

        // XmlSerializer skips this property, so in XML output only CustomerID carries the link.
        [XmlIgnore]
        public Customer Customer
        {
            get
            {
                return this._Customer;
            }
            // Keeps the key in step with the object. Assigning a customer whose ID is g sets
            // CustomerID to g, and assigning null sets CustomerID to null.
            set
            {
                this._Customer = value;
                this._Customer_ID = value == null ? (Guid?)null : value.ID;
            }
        }

        // Returns the base hash code unchanged.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        // Gives the interface the ICustomer type while storing the concrete entity.
        Rennoria.Interfaces.ICustomer Rennoria.Interfaces.ICustomerNotification.Customer
        {
            get
            {
                return this.Customer;
            }
            set
            {
                // This is an explicit reference cast. Null passes through and clears both fields,
                // while an ICustomer that is not an Entities.Customer throws InvalidCastException.
                this.Customer = (Entities.Customer)value;
            }

        }

        // Each call returns a new descriptor whose items are built with aliasName.
        public static Rennoria.Entities.CustomerNotification.__Columns __Alias(string aliasName)
        {
            return new CustomerNotification.__Columns(aliasName);
        }

        // This fills the static _ descriptor. The static constructor calls it after
        // Norroza.Startup, and that order must be kept.
        [SpecialName]
        private static void old_acctor_mc()
        {
            _ = new CustomerNotification.__Columns();
        }

        // Norroza.Startup runs before the descriptor is built, in every static constructor of
        // these entity types.
        static CustomerNotification()
        {
            Norroza.Startup();
            old_acctor_mc();
        }

        // Inherits the Notification column items and adds those for the customer link.
        public class __Columns : Notification.__Columns
        {
            /// <summary>
            /// The item names the mapped property Customer, whose column is CustomerID, and this
            /// descriptor exposes it as CustomerID.
            /// </summary>
            protected NBear.Common.PropertyItem _CustomerID = new NBear.Common.PropertyItem("Customer", "Rennoria.Entities.CustomerNotification");

            public __Columns()
            {
            }

            /// <summary>
            /// Passes the alias to Notification.__Columns first, then rebuilds the CustomerID item
            /// with the same alias.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
                _CustomerID = new NBear.Common.PropertyItem("Customer", "Rennoria.Entities.CustomerNotification", aliasName);
            }

            /// <summary>
            /// Each read builds a new Customer.__Columns with no alias, whatever alias this
            /// descriptor has.
            /// </summary>
            public Rennoria.Entities.Customer.__Columns Customer
            {
                get
                {
                    return new Rennoria.Entities.Customer.__Columns();
                }
            }

            public NBear.Common.PropertyItem CustomerID
            {
                get
                {
                    return this._CustomerID;
                }
            }

            /// <summary>
            /// Startup is called here as well, so it runs even when __Columns is built before
            /// CustomerNotification is first touched.
            /// </summary>
            static __Columns()
            {
                Norroza.Startup();
            }
        }
    }
}
