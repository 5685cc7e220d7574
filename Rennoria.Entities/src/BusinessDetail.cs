/*
 * Maps one detail line of a business record to the BusinessDetail table, with a Business owner, a
 * Product and a lazily loaded list of BusinessProperty rows. The embedded configuration attribute
 * holds the column mapping that NBear reads, while the class holds plain fields behind getters and
 * setters, plus unmapped display fields. The nested __Columns class gives typed PropertyItem
 * handles for building queries, either unaliased through the static _ field or aliased through
 * __Alias. Both static constructors call Jerome.Startup, so whichever of the two types is touched
 * first triggers it.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using NBear.Common;
using NBear.Common.Json;

using Rennoria.Interfaces;


namespace Rennoria.Entities
{
	// The configuration maps ID to a uniqueidentifier primary key with a NEWID() default, Business
	// to column BizID and Product to ProductID through lazy reverse foreign-key queries, and
	// Properties to BusinessProperty rows matched on BusinessDetailID. The decimal(7,2) columns
	// hold at most five digits before the point and two after, so 123456.78 does not fit but
	// 99999.99 does. Business, Properties and Product are marked to skip serialization, which
	// matches their XmlIgnore attributes.
	[Serializable]
	[EmbeddedEntityConfigurationAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.BusinessDetail\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"BusinessDetail\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"false\" sqlDefaultValue=\"NEWID()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"Business\" type=\"Rennoria.Entities.Business\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Business\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Business\" relatedForeignKey=\"ID\" isIndexProperty=\"true\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"BizID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"Properties\" type=\"Rennoria.Entities.BusinessPropertyArrayList\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"true\" isQuery=\"true\" isFriendKey=\"false\" isLazyLoad=\"true\" queryWhere=\"{BusinessDetailID} = @ID\" queryType=\"FkQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.BusinessProperty\" relatedForeignKey=\"BusinessDetailID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"Properties\" mappingColumnType=\"Rennoria.Entities.BusinessPropertyArrayList\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Product\" type=\"Rennoria.Entities.Product\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Product\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Product\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"ProductID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"Description\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Description\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Discount\" type=\"System.Nullable`1[System.Decimal]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Discount\" mappingColumnType=\"System.Nullable`1[System.Decimal]\" sqlType=\"decimal(7,2)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Memo\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Memo\" mappingColumnType=\"System.String\" sqlType=\"ntext\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Model\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Model\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Price\" type=\"System.Nullable`1[System.Decimal]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Price\" mappingColumnType=\"System.Nullable`1[System.Decimal]\" sqlType=\"decimal(7,2)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Quantity\" type=\"System.Decimal\" isInherited=\"false\" sqlDefaultValue=\"1\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Quantity\" mappingColumnType=\"System.Decimal\" sqlType=\"decimal(7,2)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Unit\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Unit\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
	public class BusinessDetail : BaseEntity, IBusinessDetail,IEntity,  IEditableObject
	{
		// Leaves every field at its C# default: an empty Guid, null references and nullables, and
		// zero for Quantity.
		public BusinessDetail ()
		{}
	
		#region Fields

		// Primary key; the configuration gives it a NEWID() database default, but a new instance
		// holds Guid.Empty until it is set.
		protected Guid _ID;

		// The loaded Business object and its key are stored separately, and neither setter updates
		// the other.
		protected Business _Business;
		protected Nullable<Guid> _Business_ID;
		// Unaliased column handles, assigned once by the static constructor.
		public static __Columns _;

		// Filled by the lazy foreign-key query on BusinessDetailID, not by anything in this class.
		protected BusinessPropertyArrayList _Properties;

		// Same split as Business: the object and the ProductID key are independent fields.
		protected Product _Product;
		protected Nullable<Guid> _Product_ID;

		protected string _Description;
		// Discount and Price are nullable, so an unset value stays null instead of becoming zero.
		protected Nullable<decimal> _Discount;
		protected string _Memo;
		protected string _Model;
		protected Nullable<decimal> _Price;
		// Not nullable, so it reads 0 until assigned, even though the mapped column has a database
		// default of 1.
		protected decimal _Quantity;
		protected string _Unit;
		#endregion

		#region Properties

		public Guid ID
		{ 
			get
			{ 
				return _ID; 
			}
			set
			{
				_ID = value;
			}
		}



		// Raw key value only; reading it never loads the Business, and setting it leaves Business
		// unchanged.
		public Nullable<Guid> BusinessID
		{ 
			get
			{ 
				return _Business_ID; 
			}
			set
			{
				_Business_ID = value;
			}
		}


		// Excluded from XML serialization, so only BusinessID survives a round trip through
		// XmlSerializer.
		[XmlIgnore]
		public Business Business
		{ 
			get
			{ 
				return _Business; 
			}
			
			set
			{ 
				_Business = value; 
			}
		}



		// Returns null until something assigns the list; the getter performs no loading itself.
		[XmlIgnore]
		public BusinessPropertyArrayList Properties
		{ 
			get
			{ 
				return _Properties; 
			}
			
			set
			{ 
				_Properties = value; 
			}
		}



		// Raw key value only; changing it leaves the Product reference unchanged.
		public Nullable<Guid> ProductID
		{ 
			get
			{ 
				return _Product_ID; 
			}
			set
			{
				_Product_ID = value;
			}
		}


		// Excluded from XML serialization like Business, so ProductID is what carries the link.
		[XmlIgnore]
		public Product Product
		{ 
			get
			{ 
				return _Product; 
			}
			
			set
			{ 
				_Product = value; 
			}
		}



		public string Description
		{ 
			get
			{ 
				return _Description; 
			}
			set
			{
				_Description = value;
			}
		}


		public Nullable<decimal> Discount
		{ 
			get
			{ 
				return _Discount; 
			}
			set
			{
				_Discount = value;
			}
		}


		public string Memo
		{ 
			get
			{ 
				return _Memo; 
			}
			set
			{
				_Memo = value;
			}
		}


		public string Model
		{ 
			get
			{ 
				return _Model; 
			}
			set
			{
				_Model = value;
			}
		}


		public Nullable<decimal> Price
		{ 
			get
			{ 
				return _Price; 
			}
			set
			{
				_Price = value;
			}
		}


		// Holds whatever is assigned; no check against the decimal(7,2) column range is made here.
		public decimal Quantity
		{ 
			get
			{ 
				return _Quantity; 
			}
			set
			{
				_Quantity = value;
			}
		}


		public string Unit
		{ 
			get
			{ 
				return _Unit; 
			}
			set
			{
				_Unit = value;
			}
		}

		#endregion

		#region Methods

		// Returns the base value, so hashing follows whatever BaseEntity defines.
		public override int GetHashCode ()
		{ 
			return base.GetHashCode(); 
		}

		// Each call builds a new column set whose items all carry the given alias, for use when
		// the table appears under another name in a query.
		public static __Columns __Alias(string aliasName)
		{ 
			return new __Columns(aliasName); 
		}

		// Interface view of Business; the getter returns the same object the class property holds.
		IBusiness IBusinessDetail.Business
		{
			get
			{
				return this.Business;
			}
			set
			{
				// The cast throws InvalidCastException for an IBusiness that is not a Business,
				// while null passes through unchanged.
				this.Business = (Business)value;
			}
		}

		#endregion

		#region IBusinessDetail Members

		// Exposes the concrete list through the interface's IEntityArrayList of IBusinessProperty.
		IEntityArrayList<IBusinessProperty> IBusinessDetail.Properties
		{
			get
			{
				return this.Properties;
			}
			set
			{
				// Only a BusinessPropertyArrayList, or null, can be assigned; any other
				// implementation fails the cast.
				this.Properties = (BusinessPropertyArrayList)value;
			}
		}

		// Interface view of Product with the same casting rule as Business.
		IProduct IBusinessDetail.Product
		{
			get
			{
				return this.Product;
			}
			set
			{
				this.Product = (Product)value;
			}
		}

		// Not in the entity configuration and has no column handle, so it lives only on the
		// object.
		private bool _IsDeleted;
		public bool IsDeleted
		{
			get
			{
				return _IsDeleted;
			}
			set
			{
				this._IsDeleted = value;
			}
		}





		#endregion

		#region IExpandableObject Members

		// In-memory flag only; it has no mapping entry and no column handle.
		private bool _IsExpanded;
		public bool IsExpanded
		{
			get
			{
				return _IsExpanded;

			}
			set
			{
				this._IsExpanded = value;
			}
		}

		#endregion

		// ProductNo and ProductName are copies held for display, absent from the configuration and
		// not kept in sync with Product.
		private string _ProductNo;
		public string ProductNo
		{
			get
			{
				return _ProductNo;
			}
			set
			{
				this._ProductNo = value;
			}
		}

		private string _ProductName;
		public string ProductName
		{
			get
			{
				return _ProductName;
			}
			set
			{
				this._ProductName = value;
			}
		}

		// A double, unlike the decimal Price and Quantity, and unmapped, so it is whatever the
		// caller stores.
		private double _Amount;
		public double Amount
		{
			get
			{
				return _Amount;
			}
			set
			{
				this._Amount = value;
			}
		}

		#region Columns Class

		// Field initializers build unaliased PropertyItem objects for every mapped property except
		// Properties; the alias constructor then replaces each one.
		public class __Columns : IColumns
		{

			#region Constructors

			public __Columns()
			{ 
			}

			/// <summary>
			/// Field initializers run before this body, so each item is created once without alias
			/// and then overwritten with an aliased one.
			/// </summary>
			public __Columns(string aliasName)
			{
				this.aliasName = aliasName;
				// The Business and Product items use the property names, not the BizID and
				// ProductID column names; the configuration does that mapping.
				_ID = new PropertyItem("ID", "Rennoria.Entities.BusinessDetail", aliasName);
				_BusinessID = new PropertyItem("Business", "Rennoria.Entities.BusinessDetail", aliasName);
				_ProductID = new PropertyItem("Product", "Rennoria.Entities.BusinessDetail", aliasName);
				_Description = new PropertyItem("Description", "Rennoria.Entities.BusinessDetail", aliasName);
				_Discount = new PropertyItem("Discount", "Rennoria.Entities.BusinessDetail", aliasName);
				_Memo = new PropertyItem("Memo", "Rennoria.Entities.BusinessDetail", aliasName);
				_Model = new PropertyItem("Model", "Rennoria.Entities.BusinessDetail", aliasName);
				_Price = new PropertyItem("Price", "Rennoria.Entities.BusinessDetail", aliasName);
				_Quantity = new PropertyItem("Quantity", "Rennoria.Entities.BusinessDetail", aliasName);
				_Unit = new PropertyItem("Unit", "Rennoria.Entities.BusinessDetail", aliasName);
			}

			/// <summary>
			/// Ensures Jerome.Startup runs even when __Columns is used before BusinessDetail.
			/// </summary>
			static __Columns()
			{
				Jerome.Startup();
			}

			#endregion

			#region Fields

			/// <summary>
			/// Stays null when the parameterless constructor is used.
			/// </summary>
			protected string aliasName;

			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.BusinessDetail");



			protected PropertyItem _BusinessID = new PropertyItem("Business", "Rennoria.Entities.BusinessDetail");
			/// <summary>
			/// Each read returns a new Business column set rather than a cached one.
			/// </summary>
			public Business.__Columns Business
			{
				get
				{
					return new Business.__Columns(this._ID.N);
				}
			}


			protected PropertyItem _ProductID = new PropertyItem("Product", "Rennoria.Entities.BusinessDetail");
			public Product.__Columns Product
			{
				get
				{
					return new Product.__Columns(this._ID.N);
				}
			}

			protected PropertyItem _Description = new PropertyItem("Description", "Rennoria.Entities.BusinessDetail");
			protected PropertyItem _Discount = new PropertyItem("Discount", "Rennoria.Entities.BusinessDetail");
			protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.BusinessDetail");
			protected PropertyItem _Model = new PropertyItem("Model", "Rennoria.Entities.BusinessDetail");
			protected PropertyItem _Price = new PropertyItem("Price", "Rennoria.Entities.BusinessDetail");
			protected PropertyItem _Quantity = new PropertyItem("Quantity", "Rennoria.Entities.BusinessDetail");
			protected PropertyItem _Unit = new PropertyItem("Unit", "Rennoria.Entities.BusinessDetail");
			#endregion

			#region Properties

			public PropertyItem ID
			{
				get
				{
					return this._ID;
				}
			}



			public PropertyItem BusinessID
			{ 
				get
				{ 
					return _BusinessID; 
				}
			}



			public PropertyItem ProductID
			{ 
				get
				{ 
					return _ProductID; 
				}
			}



			public PropertyItem Description
			{ 
				get
				{ 
					return _Description; 
				}
			}


			public PropertyItem Discount
			{ 
				get
				{ 
					return _Discount; 
				}
			}


			public PropertyItem Memo
			{ 
				get
				{ 
					return _Memo; 
				}
			}


			public PropertyItem Model
			{ 
				get
				{ 
					return _Model; 
				}
			}


			public PropertyItem Price
			{ 
				get
				{ 
					return _Price; 
				}
			}


			public PropertyItem Quantity
			{ 
				get
				{ 
					return _Quantity; 
				}
			}


			public PropertyItem Unit
			{ 
				get
				{ 
					return _Unit; 
				}
			}

			#endregion
		}

		#endregion

		#region ___ Initialization of Jerome OR/M Class Descriptor ___

		// Jerome.Startup is called before _ is built, so it has run by the time the first
		// __Columns instance is constructed.
		static BusinessDetail ()
		{
			Jerome.Startup();
			// Uses the parameterless constructor, so these handles carry no alias and aliasName
			// stays null.
			_ = new __Columns();
		}

		#endregion
	}
}
