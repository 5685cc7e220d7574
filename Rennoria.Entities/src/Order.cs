/*
 * Defines the Order entity and its typed list for the NBear mapper. Order extends Business, and
 * most of its columns live in the inherited Business row. The embedded mapping tells NBear which
 * columns Order adds, how its related rows are lazy-loaded and which members to leave out of
 * serialization. The nested __Columns class and the static _ and __Alias members give typed column
 * handles for building queries, either unaliased or under a chosen alias. Every property, mapping
 * entry and column handle for one field must be kept in step with the others.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// Typed list that exposes Order items through the IOrder interface.
    /// </summary>
    [Serializable]
    public class OrderArrayList : BaseEntityArrayList<IOrder, Order>
    { }
    
    // The entity maps to the Order table with Business as its base type. Every entry marked
    // isInherited lives in the Business table and is joined by ID, which defaults to NEWID() on
    // insert. Among the inherited columns, CustomerID, BizDate and BizNo are NOT NULL, and
    // DateCreated defaults to GetDate(). Order adds its own columns from OrderNo down to
    // OrderDate. Agreement is a lazy FkReverseQuery through AgreementID. OrderDetails is a
    // contained, lazy FkQuery that loads OrderDetail rows whose OrderID equals this order's ID.
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.Order"" baseType=""Rennoria.Entities.Business"" mappingName=""Order"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Business"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Business"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Customer"" type=""Rennoria.Entities.Customer"" isInherited=""true"" inheritEntityMappingName=""Business"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Customer"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""CustomerID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isNotNull=""true"" />
    <Property name=""Salesman"" type=""Rennoria.Entities.Employee"" isInherited=""true"" inheritEntityMappingName=""Business"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Salesman"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""SalesEmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Amount"" type=""System.Nullable`1[System.Decimal]"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Amount"" sqlType=""decimal(7,2)"" />
    <Property name=""BizDate"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""BizDate"" sqlType=""datetime"" isNotNull=""true"" />
    <Property name=""BizNo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""BizNo"" sqlType=""nvarchar(127)"" isNotNull=""true"" />
    <Property name=""Creator"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Creator"" sqlType=""nvarchar(127)"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Business"" sqlDefaultValue=""GetDate()"" mappingName=""DateCreated"" sqlType=""DateTime"" isNotNull=""true"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""DateModified"" sqlType=""datetime"" />
    <Property name=""EndDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""EndDate"" sqlType=""datetime"" />
    <Property name=""Important"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Important"" sqlType=""nvarchar(127)"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Memo"" sqlType=""ntext"" />
    <Property name=""Modifier"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Modifier"" sqlType=""nvarchar(127)"" />
    <Property name=""Process"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Process"" sqlType=""nvarchar(127)"" />
    <Property name=""Result"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Result"" sqlType=""int"" />
    <Property name=""ResultAnalyze"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""ResultAnalyze"" sqlType=""nvarchar(127)"" />
    <Property name=""Source"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Source"" sqlType=""nvarchar(127)"" />
    <Property name=""Status"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""Status"" sqlType=""int"" />
    <Property name=""SuccessRate"" type=""System.Nullable`1[System.Decimal]"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""SuccessRate"" sqlType=""decimal(7,2)"" />
    <Property name=""TotalQuantity"" type=""System.Nullable`1[System.Decimal]"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""TotalQuantity"" sqlType=""decimal(7,2)"" />
    <Property name=""CustomField1"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""CustomField1"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField2"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""CustomField2"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField3"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""CustomField3"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField4"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""CustomField4"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField5"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Business"" mappingName=""CustomField5"" sqlType=""nvarchar(127)"" />
    <Property name=""Details"" type=""Rennoria.Entities.BusinessDetailArrayList"" isInherited=""true"" inheritEntityMappingName=""Business"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Business} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.BusinessDetail"" relatedForeignKey=""Business"" isSerializationIgnore=""true"" mappingName=""Details"" sqlType=""nvarchar(127)"" />
    <Property name=""ContactRecords"" type=""Rennoria.Entities.ContactRecordArrayList"" isInherited=""true"" inheritEntityMappingName=""Business"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Business} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.ContactRecord"" relatedForeignKey=""Business"" isSerializationIgnore=""true"" mappingName=""ContactRecords"" sqlType=""nvarchar(127)"" />
    <Property name=""OrderNo"" type=""System.String"" mappingName=""OrderNo"" sqlType=""nvarchar(127)"" />
    <Property name=""PaymentType"" type=""System.String"" mappingName=""PaymentType"" sqlType=""nvarchar(127)"" />
    <Property name=""ReceivedMoney"" type=""System.Nullable`1[System.Decimal]"" mappingName=""ReceivedMoney"" sqlType=""decimal(18,2)"" />
    <Property name=""NotReceivedMoney"" type=""System.Nullable`1[System.Decimal]"" mappingName=""NotReceivedMoney"" sqlType=""decimal(18,2)"" />
    <Property name=""Agreement"" type=""Rennoria.Entities.Attachment"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Agreement"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Attachment"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""AgreementID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""MoneyStatus"" type=""Rennoria.Entities.MoneyStatus"" mappingName=""MoneyStatus"" sqlType=""int"" />
    <Property name=""InvoiceStatus"" type=""Rennoria.Entities.InvoiceStatus"" mappingName=""InvoiceStatus"" sqlType=""int"" />
    <Property name=""InvoiceAmount"" type=""System.Nullable`1[System.Decimal]"" mappingName=""InvoiceAmount"" sqlType=""decimal(18,2)"" />
    <Property name=""DeliveryDate"" type=""System.Nullable`1[System.DateTime]"" mappingName=""DeliveryDate"" sqlType=""datetime"" />
    <Property name=""OrderDate"" type=""System.DateTime"" mappingName=""OrderDate"" sqlType=""datetime"" />
    <Property name=""OrderDetails"" type=""Rennoria.Entities.OrderDetailArrayList"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{OrderID} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.OrderDetail"" relatedForeignKey=""OrderID"" mappingName=""OrderDetails"" />
  </Properties>
</EntityConfiguration>")]
    public class Order : Business, IOrder
    {   
        #region Member Variables

        /// <summary>
        /// Every field is set by the persistence layer or through its property.
        /// </summary>
        protected string _OrderNo;
        protected string _PaymentType;
        // ReceivedMoney and NotReceivedMoney are decimal(18,2) columns, while the inherited Amount
        // is decimal(7,2). No code here derives one money field from another.
        protected Nullable<decimal> _ReceivedMoney;
        protected Nullable<decimal> _NotReceivedMoney;
        protected Attachment _Agreement;
        /// <summary>
        /// Key of the linked agreement attachment; Agreement holds the loaded object.
        /// </summary>
        protected Nullable<Guid> _Agreement_ID;
        // Enum fields are stored in int columns. Until they are set they hold the enum's zero
        // value.
        protected MoneyStatus _MoneyStatus;
        protected InvoiceStatus _InvoiceStatus;
        protected Nullable<decimal> _InvoiceAmount;
        protected Nullable<DateTime> _DeliveryDate;
        // This field is a non-nullable DateTime, so a new Order holds DateTime.MinValue here until
        // OrderDate is assigned.
        protected DateTime _OrderDate;
        // Filled by the lazy FkQuery in the mapping. Unlike the inherited Details and
        // ContactRecords, it is not marked isSerializationIgnore.
        protected OrderDetailArrayList _OrderDetails;

        #endregion

        #region Property

        public string OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }

        public string PaymentType
        {
            get { return _PaymentType; }
            set { _PaymentType = value; }
        }

        public Nullable<decimal> ReceivedMoney
        {
            get { return _ReceivedMoney; }
            set { _ReceivedMoney = value; }
        }

        public Nullable<decimal> NotReceivedMoney
        {
            get { return _NotReceivedMoney; }
            set { _NotReceivedMoney = value; }
        }

        // This is the raw key behind the AgreementID column. Queries name it "Agreement", as the
        // AgreementID column handle shows.
        public Nullable<Guid> AgreementID
        {
            get { return _Agreement_ID; }
            set { _Agreement_ID = value; }
        }

        // The setter stores only the object. AgreementID keeps whatever key it held before,
        // because the two fields are assigned separately.
        public Attachment Agreement
        {
            get
            {
                return this._Agreement;
            }
            set
            {
                this._Agreement = value;
            }
        }

        // The enum is stored as its int value. MoneyStatusText reads it to produce display text.
        public MoneyStatus MoneyStatus
        {
            get { return _MoneyStatus; }
            set { _MoneyStatus = value; }
        }

        // Stored as an int. InvoiceStatusText reads this value.
        public InvoiceStatus InvoiceStatus
        {
            get { return _InvoiceStatus; }
            set { _InvoiceStatus = value; }
        }

        public Nullable<decimal> InvoiceAmount
        {
            get { return _InvoiceAmount; }
            set { _InvoiceAmount = value; }
        }

        public Nullable<DateTime> DeliveryDate
        {
            get { return _DeliveryDate; }
            set { _DeliveryDate = value; }
        }

        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        // Read lazily through the mapping. The setter replaces the list reference held by the
        // entity and does not merge items into the existing list.
        public OrderDetailArrayList OrderDetails
        {
            get
            {
                return this._OrderDetails;
            }
            set
            {
                this._OrderDetails = value;
            }
        }

        #endregion

        #region Base Method

        // Defers to Business, so hashing is identical to the base entity.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Static Fields

        // A shared, unaliased column set used by queries that join the Order table once.
        public static __Columns _ = new __Columns();

        #endregion
        
        #region Name Alias

        // Each call builds a new column set with every item qualified by aliasName, for joins that
        // need this table more than once.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        #endregion
		
		#region IOrder Member

        // Explicit interface implementation, reachable only through an IOrder reference. The
        // getter returns the concrete Attachment as IAttachment.
        IAttachment IOrder.Agreement
        {
            get
            {
                return this.Agreement;
            }
            set
            {
                // The cast throws when given an IAttachment that is not an Attachment; null passes
                // through.
                this.Agreement = (Attachment)value;
            }
        }

        public string OrderStatusText
        {
            get
            {
                // Status is inherited from Business and shown as the description of OrderStatus.
                return EnumHelper.ToDescription<OrderStatus>(this.Status);
            }
        }

        // Computed on every read from InvoiceStatus through EnumHelper. Nothing is stored.
        public string InvoiceStatusText
        {
            get
            {
                return EnumHelper.ToDescription<InvoiceStatus>(this.InvoiceStatus);
            }
        }

        // Computed on every read from MoneyStatus in the same way as InvoiceStatusText.
        public string MoneyStatusText
        {
            get
            {
                return EnumHelper.ToDescription<MoneyStatus>(this.MoneyStatus);
            }
        }

        /// <summary>
        /// An auto-property with only a getter and no initializer, so it always returns null.
        /// </summary>
        public string PaymentTypeText { get; }

        // Holds whatever a caller assigns. It is not listed among the mapping's properties.
        public string SalesManText { get; set;}

        /// <summary>
        /// The interface gets the same list instance, not a copy, so changes made through it show
        /// in OrderDetails.
        /// </summary>
        IEntityArrayList<IOrderDetail> IOrder.OrderDetails
        {
            get { return this.OrderDetails; }
        }

        #endregion

        #region Columns

        // Extends Business.__Columns, so the inherited Business columns come from the base set and
        // only Order's own columns are declared here.
        public class __Columns : Business.__Columns
        {
            /// <summary>
            /// Each item names a property of Rennoria.Entities.Order, and NBear resolves that name
            /// to the mapped column when it builds a query.
            /// </summary>
            protected PropertyItem _OrderNo = new PropertyItem("OrderNo", "Rennoria.Entities.Order");
            protected PropertyItem _PaymentType = new PropertyItem("PaymentType", "Rennoria.Entities.Order");
            protected PropertyItem _ReceivedMoney = new PropertyItem("ReceivedMoney", "Rennoria.Entities.Order");
            protected PropertyItem _NotReceivedMoney = new PropertyItem("NotReceivedMoney", "Rennoria.Entities.Order");
            /// <summary>
            /// Maps to the "Agreement" property name rather than "AgreementID", in the same way the
            /// key field is named in the mapping.
            /// </summary>
            protected PropertyItem _AgreementID = new PropertyItem("Agreement", "Rennoria.Entities.Order");
            protected PropertyItem _MoneyStatus = new PropertyItem("MoneyStatus", "Rennoria.Entities.Order");
            protected PropertyItem _InvoiceStatus = new PropertyItem("InvoiceStatus", "Rennoria.Entities.Order");
            protected PropertyItem _InvoiceAmount = new PropertyItem("InvoiceAmount", "Rennoria.Entities.Order");
            protected PropertyItem _DeliveryDate = new PropertyItem("DeliveryDate", "Rennoria.Entities.Order");
            protected PropertyItem _OrderDate = new PropertyItem("OrderDate", "Rennoria.Entities.Order");

            public __Columns()
            {
            }

            /// <summary>
            /// C# runs field initializers before the base constructor, so each item is first built
            /// unaliased and then replaced here with an aliased copy. Any new column field must be
            /// rebuilt here as well, or it stays unaliased on aliased sets.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                this.aliasName = aliasName;
                // base(aliasName) has already aliased the inherited columns. The lines from here
                // on alias the columns that Order adds.
                _OrderNo = new PropertyItem("OrderNo", "Rennoria.Entities.Order", aliasName);
                _PaymentType = new PropertyItem("PaymentType", "Rennoria.Entities.Order", aliasName);
                _ReceivedMoney = new PropertyItem("ReceivedMoney", "Rennoria.Entities.Order", aliasName);
                _NotReceivedMoney = new PropertyItem("NotReceivedMoney", "Rennoria.Entities.Order", aliasName);
                // The query name stays "Agreement" here, matching the unaliased item.
                _AgreementID = new PropertyItem("Agreement", "Rennoria.Entities.Order", aliasName);
                _MoneyStatus = new PropertyItem("MoneyStatus", "Rennoria.Entities.Order", aliasName);
                _InvoiceStatus = new PropertyItem("InvoiceStatus", "Rennoria.Entities.Order", aliasName);
                _InvoiceAmount = new PropertyItem("InvoiceAmount", "Rennoria.Entities.Order", aliasName);
                _DeliveryDate = new PropertyItem("DeliveryDate", "Rennoria.Entities.Order", aliasName);
                _OrderDate = new PropertyItem("OrderDate", "Rennoria.Entities.Order", aliasName);
            }

            /// <summary>
            /// Each getter returns the item this instance holds, either aliased or unaliased,
            /// depending on which constructor built it.
            /// </summary>
            public PropertyItem OrderNo
            {
                get { return _OrderNo; }
            }

            public PropertyItem PaymentType
            {
                get { return _PaymentType; }
            }

            public PropertyItem ReceivedMoney
            {
                get { return _ReceivedMoney; }
            }

            public PropertyItem NotReceivedMoney
            {
                get { return _NotReceivedMoney; }
            }

            public Attachment.__Columns Agreement
            {
                // Gives the unaliased Attachment columns for joins, whatever alias this instance
                // carries.
                get { return Attachment._; }
            }

            /// <summary>
            /// Filters on the AgreementID key column without loading the Attachment columns.
            /// </summary>
            public PropertyItem AgreementID
            {
                get { return _AgreementID; }
            }

            public PropertyItem MoneyStatus
            {
                get { return _MoneyStatus; }
            }

            public PropertyItem InvoiceStatus
            {
                get { return _InvoiceStatus; }
            }

            public PropertyItem InvoiceAmount
            {
                get { return _InvoiceAmount; }
            }

            public PropertyItem DeliveryDate
            {
                get { return _DeliveryDate; }
            }

            /// <summary>
            /// Returns the OrderDate item held by this instance, aliased when the set came from
            /// __Alias.
            /// </summary>
            public PropertyItem OrderDate
            {
                get { return _OrderDate; }
            }
        }

        #endregion
    }
}
