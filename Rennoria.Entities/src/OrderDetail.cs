/*
 * OrderDetail extends BusinessDetail with two Guid columns, OrderID and OrderProductPropertyID,
 * and a collection of OrderProductProperty rows. The embedded EntityConfiguration XML tells the
 * mapper how each property, inherited or not, maps to a column of the OrderDetail table, and which
 * ones are loaded lazily by query. The nested __Columns class gives query builders PropertyItem
 * objects, with or without a table alias, through the static _ instance or through __Alias. The
 * explicit IOrderDetail.Properties member routes the interface's collection to OrderProperties,
 * because the inherited Properties already holds a BusinessPropertyArrayList.
 */
namespace Rennoria.Entities
{
    using System;
    using NBear.Common;
    using Rennoria.Interfaces;
    
    /// <summary>
    /// A Object That Mapped To Table [OrderDetail] </summary>
    [Serializable()]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.OrderDetail"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.BusinessDetail"" mappingName=""OrderDetail"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Business"" type=""Rennoria.Entities.Business"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Business"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Business"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""BizID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Properties"" type=""Rennoria.Entities.BusinessPropertyArrayList"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{BusinessDetailID} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.BusinessProperty"" relatedForeignKey=""BusinessDetailID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Properties"" mappingColumnType=""Rennoria.Entities.BusinessPropertyArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Product"" type=""Rennoria.Entities.Product"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Product"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Product"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ProductID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Description"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Description"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Discount"" type=""System.Nullable`1[System.Decimal]"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Discount"" mappingColumnType=""System.Nullable`1[System.Decimal]"" sqlType=""decimal(7,2)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Model"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Model"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Price"" type=""System.Nullable`1[System.Decimal]"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Price"" mappingColumnType=""System.Nullable`1[System.Decimal]"" sqlType=""decimal(7,2)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Quantity"" type=""System.Decimal"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" sqlDefaultValue=""1"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Quantity"" mappingColumnType=""System.Decimal"" sqlType=""decimal(7,2)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Unit"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""BusinessDetail"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Unit"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OrderID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Order"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OrderID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OrderProperties"" type=""Rennoria.Entities.OrderProductPropertyArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{OrderDetailID} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.OrderProductProperty"" relatedForeignKey=""OrderDetailID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OrderProperties"" mappingColumnType=""Rennoria.Entities.OrderProductPropertyArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OrderProductPropertyID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.OrderProductProperty"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OrderProductPropertyID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class OrderDetail : BusinessDetail, IOrderDetail
    {
        #region var names

        /// <summary>
        /// A static instance of <see cref=""__Columns""/> used to generate PropertyItem.
        /// </summary>
		public static new __Columns _ = new __Columns();

        // The static field _ is initialised before this body runs, so constructing it triggers the
        // __Columns static constructor and its Startup call first; this Startup call comes second,
        // and both finish before any instance or static member of OrderDetail is used.
        static OrderDetail()
        {
            Jerome.Startup();
        }

		/// <summary>
        /// <para> This class is used to simplify the building of SQL queries.</para>
        /// <para> When Jerome see a PropertyItem, he'll translate it as a mapper column name.</para>
        /// </summary>
        public new class __Columns : BusinessDetail.__Columns
        {
			#region Constructors

            /// <summary>
            /// Runs Startup once for the nested type, before its first construction, including the
            /// one made by the outer class's static _ field.
            /// </summary>
            static __Columns() { Jerome.Startup(); }
            /// <summary>
            /// Leaves the field initialisers in effect, so both PropertyItems added here carry no
            /// alias; base() does the same for the inherited items.
            /// </summary>
            public __Columns() : base() { }
            /// <summary>
            /// base(aliasName) rebuilds the inherited BusinessDetail items with the alias before
            /// this body replaces the two items declared in this class.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                // Keeps the alias on the instance; aliasName is not declared in this class, so it
                // comes from the base __Columns.
                this.aliasName = aliasName;
                // Field initialisers have already built an unaliased item, and this line swaps it
                // for one bound to the alias. For example, __Alias("d").OrderID names property
                // OrderID of OrderDetail under alias "d".
                _OrderID = new PropertyItem("OrderID", "Rennoria.Entities.OrderDetail", aliasName);
                // Same swap for OrderProductPropertyID, which the configuration relates to
                // OrderProductProperty.ID.
                _OrderProductPropertyID = new PropertyItem("OrderProductPropertyID", "Rennoria.Entities.OrderDetail", aliasName);
            }

			#endregion

			#region Properties

		                
			//String:MappingColumn	
			protected PropertyItem _OrderID = new PropertyItem("OrderID", "Rennoria.Entities.OrderDetail");			
			
			//String:MappingColumn	
			protected PropertyItem _OrderProductPropertyID = new PropertyItem("OrderProductPropertyID", "Rennoria.Entities.OrderDetail");			

			/// <summary>
		    /// <para> String:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem OrderID
		    {
		        // Returns the item held by this __Columns instance, so repeated reads on one
		        // instance give the same object, aliased only if the alias constructor built it.
		        get { return _OrderID; }
		    }
				
		    /// <summary>
		    /// <para> String:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem OrderProductPropertyID
		    {
		        // Same as OrderID: the item is fixed when the __Columns instance is constructed.
		        get { return _OrderProductPropertyID; }
		    }
				

			#endregion
       }
        #endregion

        #region Private lazy-load properties

        
		#endregion

		#region Public properties

		//String:MappingColumn
		protected System.Guid _OrderID;  

		//OneToManyEntityList:ContainedCollection
		protected OrderProductPropertyArrayList _OrderProperties;
		// The property reads and writes _OrderProperties; the field and the property hold the
		// same value.
		public OrderProductPropertyArrayList OrderProperties
		{
		    // A reference field, so this reads null until something assigns it. The configuration
		    // marks the property lazy-loaded by the query OrderDetailID = this entity's ID.
		    get { return _OrderProperties; }
		    // No copy or check: the caller's list object is stored as is, and null is accepted.
		    set { _OrderProperties = value; }
		}

		//String:MappingColumn
		protected System.Guid _OrderProductPropertyID;  
        
	    #endregion

        #region Public properties
        
		
		#region String:MappingColumn

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:OrderID, SqlType:uniqueidentifier, Nullable:YES, Default Value:(), PrimaryKey:false.
		/// </summary>
		public System.Guid OrderID
		{
		    // An unset Guid reads as Guid.Empty, not null.
		    get { return _OrderID; }
		    // Any Guid is stored, including Guid.Empty; the configuration relates this value to
		    // Order.ID but nothing here checks that such an order exists.
		    set { _OrderID = value; }
		}

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:OrderProductPropertyID, SqlType:uniqueidentifier, Nullable:YES, Default Value:(), PrimaryKey:false.
		/// </summary>
		public System.Guid OrderProductPropertyID
		{
		    // Reads Guid.Empty until set, because the field is a value type.
		    get { return _OrderProductPropertyID; }
		    // Stored without checks; the configuration relates it to OrderProductProperty.ID.
		    set { _OrderProductPropertyID = value; }
		}
		#endregion

		#endregion

		/// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref=""T:System.Object""/>.</returns>
        public override int GetHashCode()
        {
            // Defers to BusinessDetail, so OrderDetail instances hash by whatever rule the base
            // type applies; the two fields added here take no part.
            return base.GetHashCode();
        }

		#region Jerome Helper functions
		
		/// <summary>
        /// Alias this entity type, so you can build SQL with Alias.
        /// </summary>
        /// <returns>A instance of __Columns.</returns>
		new public static __Columns __Alias(string aliasName)
		{
		    // The new modifier hides BusinessDetail.__Alias, so calling it through OrderDetail
		    // yields the derived __Columns that includes OrderID and OrderProductPropertyID. Each
		    // call builds a fresh object.
		    return new __Columns(aliasName);
		}

		// Explicit interface implementation.
		// IOrderDetail.Properties is 
		//		IEntityArrayList<IOrderProductProperty>
		// but, OrderDetail.Properties is 
		//		OrderProductPropertyArrayList
        IEntityArrayList<IOrderProductProperty> IOrderDetail.Properties
        {
            // Lets code that only knows IOrderDetail reach the order property list, while the
            // class's own Properties member keeps its inherited business-property meaning.
            get
            {
                // OrderProductPropertyArrayList converts implicitly to the interface list type, so
                // the same object is returned, or null if OrderProperties was never set.
                return OrderProperties; 
            }
            // Writes go through the OrderProperties setter, so both views always refer to the same
            // list.
            set
            {
                // The cast succeeds for an OrderProductPropertyArrayList or null; any other
                // IEntityArrayList<IOrderProductProperty> implementation throws
                // InvalidCastException.
                OrderProperties = (OrderProductPropertyArrayList)value;
            }
        }

        #endregion
    }
}
