/*
 * Customer holds one row of the Customer table as plain fields, and gives NBear two views of that
 * row: the attribute mapping, which ties each property to a column or a lazy query, and the nested
 * __Columns type, whose PropertyItem members name those columns when conditions are built. The
 * property bodies only read or write their backing field. Each related object (User, Address,
 * Contact, Employee) sits beside its own nullable Guid foreign key, and nothing in this class
 * keeps the two in step. The ICustomer members expose the same data through interface types. Their
 * list getters return the stored list, their list setters build a new list from the given items,
 * and their single-object setters cast to the concrete type. Customer.@_ is one shared column set
 * for unaliased queries, while __Alias builds a fresh set tagged with an alias.
 */
using System;
using System.Collections.Generic;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    // Mapping read by NBear for the "Customer" table. Each property entry carries its column name,
    // SQL type and null rule. ID gets NEWID() and DateCreated gets GetDate() as database defaults.
    // Name is the only required column besides ID and is limited to 127 characters. User, Address,
    // Contact and Employee are stored as the Guid columns UserID, AddressID, ContactID and
    // EmployeeID. They are loaded lazily by matching the related entity's ID. The eight lists are
    // lazy FkQuery lookups on the child's Customer property, except ContactRecords, which matches
    // on CustomerID. Renaming a property here without renaming the class member, or the other way
    // round, breaks the mapping.
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Customer"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Customer"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Address"" type=""Rennoria.Entities.Address"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Address"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Address"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AddressID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Contact"" type=""Rennoria.Entities.Contact"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Contact"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Contact"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ContactID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""CurveRemindDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CurveRemindDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""BusinessScope"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""BusinessScope"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""FirstDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""FirstDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Industry"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Industry"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Level"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Level"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""NumOfTime"" type=""System.Nullable`1[System.Int32]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""NumOfTime"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Source"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Source"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Status"" type=""System.Nullable`1[System.Int32]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Status"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Type"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Type"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Website"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Website"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Businesses"" type=""Rennoria.Entities.BusinessArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Customer} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Business"" relatedForeignKey=""Customer"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Businesses"" mappingColumnType=""Rennoria.Entities.BusinessArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Orders"" type=""Rennoria.Entities.OrderArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Customer} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Order"" relatedForeignKey=""Customer"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Orders"" mappingColumnType=""Rennoria.Entities.OrderArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ContactRecords"" type=""Rennoria.Entities.ContactRecordArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{CustomerID} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.ContactRecord"" relatedForeignKey=""CustomerID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ContactRecords"" mappingColumnType=""Rennoria.Entities.ContactRecordArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Documents"" type=""Rennoria.Entities.DocumentArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Customer} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Document"" relatedForeignKey=""Customer"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Documents"" mappingColumnType=""Rennoria.Entities.DocumentArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResources"" type=""Rennoria.Entities.HumanResourceArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Customer} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""Customer"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResources"" mappingColumnType=""Rennoria.Entities.HumanResourceArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ServiceRecords"" type=""Rennoria.Entities.ServiceRecordArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Customer} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.ServiceRecord"" relatedForeignKey=""Customer"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ServiceRecords"" mappingColumnType=""Rennoria.Entities.ServiceRecordArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""VisitCurves"" type=""Rennoria.Entities.VisitCurveArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Customer} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.VisitCurve"" relatedForeignKey=""Customer"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""VisitCurves"" mappingColumnType=""Rennoria.Entities.VisitCurveArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CustomerNotifications"" type=""Rennoria.Entities.CustomerNotificationArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Customer} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.CustomerNotification"" relatedForeignKey=""Customer"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CustomerNotifications"" mappingColumnType=""Rennoria.Entities.CustomerNotificationArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public partial class Customer : BaseEntity, ICustomer
    {
        #region Private Properties
        // Primary key backing field. A Customer created with new holds Guid.Empty here until
        // something assigns it. The mapping marks the column as not null, with NEWID() as its
        // database default.
        protected System.Guid _ID;
        // Loaded User object. The mapping matches it on the User table's ID, using the Guid kept
        // in _User_ID. The field starts as null on a new instance.
        protected User _User;
        // Foreign key value for the UserID column. It is nullable because the column allows null,
        // so a customer can exist with no linked user.
        protected Guid? _User_ID;
        // Related Address object. It is paired with _Address_ID the same way _User is paired with
        // _User_ID.
        protected Address _Address;
        protected Guid? _Address_ID;
        // Related Contact object, paired with _Contact_ID.
        protected Contact _Contact;
        protected Guid? _Contact_ID;
        // Related Employee object, paired with _Employee_ID.
        protected Employee _Employee;
        protected Guid? _Employee_ID;
        // Backs the only required text column. A null here maps to a column declared not null.
        protected string _Name;
        protected DateTime? _CurveRemindDate;
        // Non-nullable in code, so a new instance holds DateTime.MinValue until a value is loaded
        // or assigned.
        protected DateTime _DateCreated;
        protected string _BusinessScope;
        protected DateTime? _FirstDate;
        protected string _Industry;
        // Value-typed, so it defaults to 0, while _Status and _NumOfTime default to null.
        protected int _Level;
        // Maps to an ntext column. The other strings map to nvarchar(127).
        protected string _Memo;
        protected int? _NumOfTime;
        protected string _Source;
        protected int? _Status;
        protected string _Type;
        protected string _Website;
        // The eight list fields start as null. Nothing in this class creates them. They are filled
        // by the lazy FkQuery lookups in the mapping or by assignment.
        protected BusinessArrayList _Businesses;
        protected OrderArrayList _Orders;
        // ContactRecord rows are matched on their CustomerID property. The other seven lists match
        // on the child's Customer property.
        protected ContactRecordArrayList _ContactRecords;
        protected DocumentArrayList _Documents;
        protected HumanResourceArrayList _HumanResources;
        protected ServiceRecordArrayList _ServiceRecords;
        protected VisitCurveArrayList _VisitCurves;
        protected CustomerNotificationArrayList _CustomerNotifications;
        
        #endregion
    
        // One column set shared by every caller, with no alias. SetupForInnerJoin stores its
        // argument on the instance it is called on, so calling it on @_ changes the state that all
        // other users of Customer.@_ see.
        public static __Columns @_ = new __Columns();
       
        /// <summary>
        /// NBear Column List
        /// </summary>
        public class __Columns : IColumns
        {
            /// <summary>
            /// Set only by the alias constructor; null on the shared instance.
            /// </summary>
            protected string aliasName;
            /// <summary>
            /// Each PropertyItem pairs a property name with the entity's full type name. There are
            /// 18 of them, one for each property that owns a column. The eight child lists and the
            /// four related objects get none of their own, because they are queries rather than
            /// columns.
            /// </summary>
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Customer");
            /// <summary>
            /// PropertyItem takes the property name, not the column name. It is "User" here
            /// although the column is UserID; the mapping above translates it. The same holds for
            /// Address, Contact and Employee.
            /// </summary>
            protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.Customer");
            /// <summary>
            /// Named "Address", the property name, while the column is AddressID, as explained for
            /// _UserID.
            /// </summary>
            protected PropertyItem _AddressID = new PropertyItem("Address", "Rennoria.Entities.Customer");
            /// <summary>
            /// Named "Contact" for the ContactID column.
            /// </summary>
            protected PropertyItem _ContactID = new PropertyItem("Contact", "Rennoria.Entities.Customer");
            /// <summary>
            /// Named "Employee" for the EmployeeID column.
            /// </summary>
            protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.Customer");
            /// <summary>
            /// Refers to the Name column, which is required and at most 127 characters.
            /// </summary>
            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Customer");
            protected PropertyItem _CurveRemindDate = new PropertyItem("CurveRemindDate", "Rennoria.Entities.Customer");
            /// <summary>
            /// Refers to DateCreated, whose database default is GetDate().
            /// </summary>
            protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Customer");
            protected PropertyItem _BusinessScope = new PropertyItem("BusinessScope", "Rennoria.Entities.Customer");
            protected PropertyItem _FirstDate = new PropertyItem("FirstDate", "Rennoria.Entities.Customer");
            protected PropertyItem _Industry = new PropertyItem("Industry", "Rennoria.Entities.Customer");
            protected PropertyItem _Level = new PropertyItem("Level", "Rennoria.Entities.Customer");
            protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.Customer");
            protected PropertyItem _NumOfTime = new PropertyItem("NumOfTime", "Rennoria.Entities.Customer");
            protected PropertyItem _Source = new PropertyItem("Source", "Rennoria.Entities.Customer");
            protected PropertyItem _Status = new PropertyItem("Status", "Rennoria.Entities.Customer");
            protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.Customer");
            protected PropertyItem _Website = new PropertyItem("Website", "Rennoria.Entities.Customer");
            
            /// <summary>
            /// Leaves aliasName as null and keeps the unaliased items from the field initializers.
            /// Customer.@_ is built this way.
            /// </summary>
            public __Columns(){}
            
            /// <summary>
            /// Use this through Customer.__Alias when the same table appears twice in one query.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // Every one of the 18 items is rebuilt with the same property name as its
                // initializer. A property added to one list of items and not the other would come
                // out unaliased on alias instances.
                _ID = new PropertyItem("ID", "Rennoria.Entities.Customer", aliasName);
                // The property name stays "User" here as well. Only the alias is added.
                _UserID = new PropertyItem("User", "Rennoria.Entities.Customer", aliasName);
                _AddressID = new PropertyItem("Address", "Rennoria.Entities.Customer", aliasName);
                _ContactID = new PropertyItem("Contact", "Rennoria.Entities.Customer", aliasName);
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.Customer", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.Customer", aliasName);
                _CurveRemindDate = new PropertyItem("CurveRemindDate", "Rennoria.Entities.Customer", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Customer", aliasName);
                _BusinessScope = new PropertyItem("BusinessScope", "Rennoria.Entities.Customer", aliasName);
                _FirstDate = new PropertyItem("FirstDate", "Rennoria.Entities.Customer", aliasName);
                _Industry = new PropertyItem("Industry", "Rennoria.Entities.Customer", aliasName);
                _Level = new PropertyItem("Level", "Rennoria.Entities.Customer", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.Customer", aliasName);
                _NumOfTime = new PropertyItem("NumOfTime", "Rennoria.Entities.Customer", aliasName);
                _Source = new PropertyItem("Source", "Rennoria.Entities.Customer", aliasName);
                _Status = new PropertyItem("Status", "Rennoria.Entities.Customer", aliasName);
                _Type = new PropertyItem("Type", "Rennoria.Entities.Customer", aliasName);
                // Last of the 18 aliased items. It matches the last initializer above.
                _Website = new PropertyItem("Website", "Rennoria.Entities.Customer", aliasName);
            }

            /// <summary>
            /// The column set that reaches these columns through an inner join.
            /// </summary>
            protected IColumns innerJoinFrom;

            /// <summary>
            /// Stores the joining column set and replaces any earlier one. The class itself only
            /// keeps the reference and applies no join logic of its own.
            /// </summary>
            public void SetupForInnerJoin(IColumns joinFrom)
            {
                // A second call overwrites the first, so one instance records at most one join
                // source at a time.
                this.innerJoinFrom = joinFrom;
            }
            
            /// <summary>
            /// Each read returns the same PropertyItem instance for this column set, so repeated
            /// reads compare equal by reference.
            /// </summary>
            public PropertyItem ID
            {
                get { return _ID; }
            }
            
            /// <summary>
            /// Every read returns a new, unaliased column list of the related entity, so it can be
            /// used to name that entity's columns in a condition. It does not carry this list's
            /// alias.
            /// </summary>
            public User.__Columns User
            {
                get { return new User.__Columns(); }
            }
        
            /// <summary>
            /// Refers to this table's own UserID column. The User property just above refers to the
            /// related table's columns instead. In a join condition the two are compared, for
            /// example UserID against User.ID.
            /// </summary>
            public PropertyItem UserID
            {
                get { return _UserID; }
            }
            
            /// <summary>
            /// Like User, this creates a new, unaliased Address column list on every read.
            /// </summary>
            public Address.__Columns Address
            {
                get { return new Address.__Columns(); }
            }
        
            /// <summary>
            /// Refers to this table's AddressID column, to be compared against Address.ID in a join
            /// condition.
            /// </summary>
            public PropertyItem AddressID
            {
                get { return _AddressID; }
            }
            
            /// <summary>
            /// Like User, this creates a new, unaliased Contact column list on every read.
            /// </summary>
            public Contact.__Columns Contact
            {
                get { return new Contact.__Columns(); }
            }
        
            /// <summary>
            /// Refers to this table's ContactID column.
            /// </summary>
            public PropertyItem ContactID
            {
                get { return _ContactID; }
            }
            
            /// <summary>
            /// Like User, this creates a new, unaliased Employee column list on every read.
            /// </summary>
            public Employee.__Columns Employee
            {
                get { return new Employee.__Columns(); }
            }
        
            /// <summary>
            /// Refers to this table's EmployeeID column.
            /// </summary>
            public PropertyItem EmployeeID
            {
                get { return _EmployeeID; }
            }
            
            public PropertyItem Name
            {
                get { return _Name; }
            }
            
            public PropertyItem CurveRemindDate
            {
                get { return _CurveRemindDate; }
            }
            
            /// <summary>
            /// The same item is used whether the value was set in code or filled by the database
            /// default.
            /// </summary>
            public PropertyItem DateCreated
            {
                get { return _DateCreated; }
            }
            
            public PropertyItem BusinessScope
            {
                get { return _BusinessScope; }
            }
            
            public PropertyItem FirstDate
            {
                get { return _FirstDate; }
            }
            
            public PropertyItem Industry
            {
                get { return _Industry; }
            }
            
            public PropertyItem Level
            {
                get { return _Level; }
            }
            
            public PropertyItem Memo
            {
                get { return _Memo; }
            }
            
            public PropertyItem NumOfTime
            {
                get { return _NumOfTime; }
            }
            
            public PropertyItem Source
            {
                get { return _Source; }
            }
            
            public PropertyItem Status
            {
                get { return _Status; }
            }
            
            public PropertyItem Type
            {
                get { return _Type; }
            }
            
            /// <summary>
            /// Last column getter. No getters exist for the child lists, so conditions on those
            /// rows have to be built from the child entity's own column set.
            /// </summary>
            public PropertyItem Website
            {
                get { return _Website; }
            }
        }

        #region Public Properties
        // Primary key of the row. Changing it on a loaded object changes which row the object
        // refers to.
        public System.Guid ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }
      
        // Raw foreign-key value, kept in its own field. Assigning the User property does not
        // change this value in the code shown.
        public System.Guid? UserID
        {
            // Returns only the stored key. It does not read _User, so it can hold a value while
            // User is null, or the other way round.
            get { return this._User_ID; }
            set { this._User_ID = value; }
        }
     
        // Excluded from XML output, in line with isSerializationIgnore on User in the mapping.
        // Address and Contact carry no such attribute, so they are written out when this object is
        // XML-serialized.
        [System.Xml.Serialization.XmlIgnore]
        public User User
        {
            get { return this._User; }
            set { this._User = value; }
        }
      
        // Raw AddressID column value. It is kept apart from the Address object, as with UserID.
        public System.Guid? AddressID
        {
            get { return this._Address_ID; }
            set { this._Address_ID = value; }
        }
     
        // Setting this does not update AddressID. A caller that changes the link has to set both
        // members.
        public Address Address
        {
            get { return this._Address; }
            set { this._Address = value; }
        }
      
        // Raw ContactID column value. It is kept apart from the Contact object, as with UserID.
        public System.Guid? ContactID
        {
            get { return this._Contact_ID; }
            set { this._Contact_ID = value; }
        }
     
        // Setting this does not update ContactID.
        public Contact Contact
        {
            get { return this._Contact; }
            set { this._Contact = value; }
        }
      
        // Raw EmployeeID column value. It is kept apart from the Employee object, as with UserID.
        public System.Guid? EmployeeID
        {
            get { return this._Employee_ID; }
            set { this._Employee_ID = value; }
        }
     
        // Excluded from XML output, matching isSerializationIgnore on Employee in the mapping.
        [System.Xml.Serialization.XmlIgnore]
        public Employee Employee
        {
            // Setting this does not update EmployeeID.
            get { return this._Employee; }
            set { this._Employee = value; }
        }
      
        // Required in the database (isNotNull) and at most 127 characters.
        public System.String Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
      
        // Nullable. A null value means no reminder date is stored.
        public System.Nullable<System.DateTime> CurveRemindDate
        {
            get { return this._CurveRemindDate; }
            set { this._CurveRemindDate = value; }
        }
      
        // Non-nullable in code but nullable in the column. If the row never set it, the database
        // default GetDate() supplies it.
        public System.DateTime DateCreated
        {
            // Reading it on a new, unsaved object gives DateTime.MinValue.
            get { return this._DateCreated; }
            set { this._DateCreated = value; }
        }
      
        // Maps to nvarchar(127). The same column size holds for Industry, Source, Type and
        // Website.
        public System.String BusinessScope
        {
            get { return this._BusinessScope; }
            set { this._BusinessScope = value; }
        }
      
        public System.Nullable<System.DateTime> FirstDate
        {
            // Nullable date. Null means the column holds no value.
            get { return this._FirstDate; }
            set { this._FirstDate = value; }
        }
      
        public System.String Industry
        {
            get { return this._Industry; }
            set { this._Industry = value; }
        }
      
        // A plain int. A record without a loaded value reads 0, not null, unlike Status and
        // NumOfTime.
        public System.Int32 Level
        {
            // Because this is an int, code cannot tell a stored 0 from a value that was never set.
            get { return this._Level; }
            set { this._Level = value; }
        }
      
        // Stored as ntext, so unlike the other strings it has no 127-character limit.
        public System.String Memo
        {
            get { return this._Memo; }
            set { this._Memo = value; }
        }
      
        public System.Nullable<System.Int32> NumOfTime
        {
            // Nullable int. Null and 0 are different values here.
            get { return this._NumOfTime; }
            set { this._NumOfTime = value; }
        }
      
        public System.String Source
        {
            get { return this._Source; }
            set { this._Source = value; }
        }
      
        public System.Nullable<System.Int32> Status
        {
            // Nullable int status code. Its meaning is not defined in this class.
            get { return this._Status; }
            set { this._Status = value; }
        }
      
        public System.String Type
        {
            // Free text up to 127 characters, mapped to the Type column.
            get { return this._Type; }
            set { this._Type = value; }
        }
      
        public System.String Website
        {
            get { return this._Website; }
            set { this._Website = value; }
        }
     
        // Child lists are excluded from XML, matching isSerializationIgnore on every list in the
        // mapping. This keeps a serialized customer from pulling in its related rows.
        [System.Xml.Serialization.XmlIgnore]
        public BusinessArrayList Businesses
        {
            // Null until it is loaded or assigned. The ICustomer setter replaces the whole list
            // rather than changing it in place.
            get { return this._Businesses; }
            set { this._Businesses = value; }
        }
     
        // Excluded from XML output like the other lists. Its lookup matches Order rows whose
        // Customer property equals this ID.
        [System.Xml.Serialization.XmlIgnore]
        public OrderArrayList Orders
        {
            // Returns the stored list itself, so changes made by callers are changes to this
            // object's list.
            get { return this._Orders; }
            set { this._Orders = value; }
        }
     
        // Excluded from XML output. Its lookup matches on the child's CustomerID, not Customer.
        [System.Xml.Serialization.XmlIgnore]
        public ContactRecordArrayList ContactRecords
        {
            // Returns the stored list, or null if it has not been loaded or assigned.
            get { return this._ContactRecords; }
            set { this._ContactRecords = value; }
        }
     
        // Excluded from XML output. The lookup matches Document rows on their Customer property.
        [System.Xml.Serialization.XmlIgnore]
        public DocumentArrayList Documents
        {
            get { return this._Documents; }
            set { this._Documents = value; }
        }
     
        // Excluded from XML output. The lookup matches HumanResource rows on their Customer
        // property.
        [System.Xml.Serialization.XmlIgnore]
        public HumanResourceArrayList HumanResources
        {
            get { return this._HumanResources; }
            set { this._HumanResources = value; }
        }
     
        // Excluded from XML output. The lookup matches ServiceRecord rows on their Customer
        // property.
        [System.Xml.Serialization.XmlIgnore]
        public ServiceRecordArrayList ServiceRecords
        {
            get { return this._ServiceRecords; }
            set { this._ServiceRecords = value; }
        }
     
        // Excluded from XML output. The lookup matches VisitCurve rows on their Customer property.
        [System.Xml.Serialization.XmlIgnore]
        public VisitCurveArrayList VisitCurves
        {
            get { return this._VisitCurves; }
            set { this._VisitCurves = value; }
        }
     
        // Excluded from XML output. The lookup matches CustomerNotification rows on their Customer
        // property.
        [System.Xml.Serialization.XmlIgnore]
        public CustomerNotificationArrayList CustomerNotifications
        {
            // No ICustomer member in this class maps to this list, so it is reached only through
            // the concrete type.
            get { return this._CustomerNotifications; }
            set { this._CustomerNotifications = value; }
        }
      
        #endregion

        // The hash comes from BaseEntity, so hashed collections of customers follow that class's
        // identity rules.
        public override int GetHashCode()
        {
            // Adds nothing from this class's own fields, so two customers with equal IDs hash the
            // same only if BaseEntity makes them do so.
            return base.GetHashCode();
        }
    
        /// <summary>
        /// Create & initialize an alias instance 
        /// </summary>
        /// <param name="aliasName">Alias name</param>
        /// <returns>The alias instance</returns>
        public static __Columns __Alias(string aliasName)
        {
            // A new column set is built on every call, even for the same alias. Keep the returned
            // instance when the same alias has to be used in several parts of one query.
            return new __Columns(aliasName);
        }

        #region ICustomer Members

        // ICustomer view of the list. The getter returns the same list object, so changes made
        // through the interface show up on Businesses.
        IEntityArrayList<IBusiness> ICustomer.Businesses
        {
            get
            {
                // Hands back the concrete list typed as the interface, with no copy. A null list
                // comes back as null.
                return this.Businesses;
            }
            // Replaces the current list with a new one holding the given items.
            set
            {
                // A new list is assigned before the items are copied in. If AddRange throws, the
                // earlier list is already gone and Businesses holds whatever was added before the
                // failure.
                this.Businesses = new BusinessArrayList();
                // Copies the items, not the list passed in. Later changes to the caller's list do
                // not show up here.
                this.Businesses.AddRange(value);
            }
        }

        IEntityArrayList<IContactRecord> ICustomer.ContactRecords
        {
            get
            {
                // Returns the stored list itself, or null if it is not loaded.
                return this.ContactRecords;
            }
            // Replaces the list, as with Businesses.
            set
            {
                // Replaced before the copy, so a failing AddRange leaves a new list with only part
                // of the items.
                this.ContactRecords = new ContactRecordArrayList();
                this.ContactRecords.AddRange(value);
            }
        }

        IEntityArrayList<IDocument> ICustomer.Documents
        {
            get
            {
                // Returns the stored Documents list without copying it.
                return this.Documents;
            }
            // Replaces the list, as with Businesses.
            set
            {
                // Replaced before the copy, with the same failure behavior as Businesses.
                this.Documents = new DocumentArrayList();
                this.Documents.AddRange(value);
            }
        }

        IEntityArrayList<IHumanResource> ICustomer.HumanResources
        {
            get
            {
                // Returns the stored HumanResources list without copying it.
                return this.HumanResources;
            }
            // Replaces the list, as with Businesses.
            set
            {
                // Replaced before the copy, with the same failure behavior as Businesses.
                this.HumanResources = new HumanResourceArrayList();
                this.HumanResources.AddRange(value);
            }
        }

        IEntityArrayList<IServiceRecord> ICustomer.ServiceRecords
        {
            get
            {
                // Returns the stored ServiceRecords list without copying it.
                return this.ServiceRecords;
            }
            // Replaces the list, as with Businesses.
            set
            {
                // Replaced before the copy, with the same failure behavior as Businesses.
                this.ServiceRecords = new ServiceRecordArrayList();
                this.ServiceRecords.AddRange(value);
            }
        }

        IEntityArrayList<IVisitCurve> ICustomer.VisitCurves
        {
            get
            {
                // Returns the stored VisitCurves list without copying it.
                return this.VisitCurves;
            }
            // Replaces the list, as with Businesses.
            set
            {
                // Replaced before the copy, with the same failure behavior as Businesses.
                this.VisitCurves = new VisitCurveArrayList();
                this.VisitCurves.AddRange(value);
            }
        }

        IUser ICustomer.User
        {
            get
            {
                // Returns the loaded User, typed as IUser, or null.
                return this.User;
            }
            // The cast needs the concrete User type. Any other IUser implementation throws
            // InvalidCastException, while null passes through and clears the reference. UserID is
            // not touched here.
            set
            {
                // The cast happens before the assignment, so a failed cast leaves the current User
                // unchanged.
                this.User = (User)value;
            }
        }


                IAddress ICustomer.Address
                {
                    get
                    {
                        // Returns the loaded Address, typed as IAddress, or null.
                        return this.Address;
                    }
                    // The cast needs the concrete Address type, and other IAddress implementations
                    // throw InvalidCastException. Null clears the reference. AddressID is not
                    // touched.
                    set
                    {
                        // A failed cast throws before the assignment and leaves the current
                        // Address unchanged.
                        this.Address = (Address)value;
                    }
                }


                IContact ICustomer.Contact
                {
                    get
                    {
                        // Returns the loaded Contact, typed as IContact, or null.
                        return this.Contact;
                    }
                    // The cast needs the concrete Contact type, and other IContact implementations
                    // throw InvalidCastException. Null clears the reference. ContactID is not
                    // touched.
                    set
                    {
                        // A failed cast throws before the assignment and leaves the current
                        // Contact unchanged.
                        this.Contact = (Contact)value;
                    }
                }


                IEmployee ICustomer.Employee
                {
                    get
                    {
                        // Returns the loaded Employee, typed as IEmployee, or null.
                        return this.Employee;
                    }
                    // The cast needs the concrete Employee type, and other IEmployee
                    // implementations throw InvalidCastException. Null clears the reference.
                    // EmployeeID is not touched.
                    set
                    {
                        // A failed cast throws before the assignment and leaves the current
                        // Employee unchanged.
                        this.Employee = (Employee)value;
                    }
                }

        // Orders is the one list member listed apart from the others, but it follows the same
        // rules.
        IEntityArrayList<IOrder> ICustomer.Orders
        {
            get
            {
                // Returns the stored Orders list, or null if it has not been loaded or assigned.
                return this.Orders;
            }
            // Replaces the Orders list with a new one holding the given items.
            set
            {
                // The old list is dropped first. If AddRange throws, Orders holds only the items
                // added before the failure.
                this.Orders = new OrderArrayList();
                // Copies the items from the given list, which is not kept. Later changes to it do
                // not reach Orders.
                this.Orders.AddRange(value);
            }
        }

        #endregion


        // Not listed in the entity mapping, so it has no column in the Customer table. It is also
        // left out of XML output. Its value exists only on the in-memory object.
        [System.Xml.Serialization.XmlIgnore]
        public bool IsShared { get; set; }
    }
}
