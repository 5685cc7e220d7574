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
    
    [Serializable]
    public class Order : Business, IOrder
    {   
        #region Member Variables

        /// <summary>
        /// Every field is set by the persistence layer; most properties give only a getter, so
        /// these values change only when the entity is loaded.
        /// </summary>
        protected string _OrderNo;
        protected string _PaymentType;
        protected Nullable<decimal> _ReceivedMoney;
        protected Nullable<decimal> _NotReceivedMoney;
        protected Attachment _Agreement;
        /// <summary>
        /// Key of the linked agreement attachment; Agreement holds the loaded object.
        /// </summary>
        protected Nullable<Guid> _Agreement_ID;
        protected MoneyStatus _MoneyStatus;
        protected InvoiceStatus _InvoiceStatus;
        protected Nullable<decimal> _InvoiceAmount;
        protected Nullable<DateTime> _DeliveryDate;
        protected DateTime _OrderDate;
        protected OrderDetailArrayList _OrderDetails;

        #endregion

        #region Property

        public string OrderNo
        {
            get { return _OrderNo; }
        }

        public string PaymentType
        {
            get { return _PaymentType; }
        }

        public Nullable<decimal> ReceivedMoney
        {
            get { return _ReceivedMoney; }
        }

        public Nullable<decimal> NotReceivedMoney
        {
            get { return _NotReceivedMoney; }
        }

        public Nullable<Guid> AgreementID
        {
            get { return _Agreement_ID; }
        }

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

        public MoneyStatus MoneyStatus
        {
            get { return _MoneyStatus; }
        }

        public InvoiceStatus InvoiceStatus
        {
            get { return _InvoiceStatus; }
        }

        public Nullable<decimal> InvoiceAmount
        {
            get { return _InvoiceAmount; }
        }

        public Nullable<DateTime> DeliveryDate
        {
            get { return _DeliveryDate; }
        }

        public DateTime OrderDate
        {
            get { return _OrderDate; }
        }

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

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Static Fields

        public static __Columns _ = new __Columns();

        #endregion
        
        #region Name Alias

        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        #endregion
		
		#region IOrder Member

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

        public string InvoiceStatusText
        {
            get
            {
                return EnumHelper.ToDescription<InvoiceStatus>(this.InvoiceStatus);
            }
        }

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

        public class __Columns : Business.__Columns
        {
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

            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
            }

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

            public PropertyItem OrderDate
            {
                get { return _OrderDate; }
            }
        }

        #endregion
    }
}
