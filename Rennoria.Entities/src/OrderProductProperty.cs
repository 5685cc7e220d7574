namespace Rennoria.Entities
{
    #region Using Directives
	using System;
	using NBear.Common;
	using Rennoria.Interfaces;
    #endregion

	/// <summary>
	/// A Object That Mapped To Table [OrderProductProperty] </summary>
	[Serializable()]
	[EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.OrderProductProperty"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""OrderProductProperty"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""OrderDetailID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.OrderDetail"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OrderDetailID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""PropertyID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Property"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""PropertyID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Value"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Value"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class OrderProductProperty : BaseEntity, IOrderProductProperty
	{
		#region var names
		
		/// <summary>
        /// A static instance of <see cref=""__Columns""/> used to generate PropertyItem.
        /// </summary>
		public static __Columns _ = new __Columns();

		// Startup runs before the static "_" column set or any query built from it is used.
		static OrderProductProperty()
		{
			Jerome.Startup();
		}

		/// <summary>
        /// <para> This class is used to simplify the building of SQL queries.</para>
        /// <para> When Jerome see a PropertyItem, he'll translate it as a mapper column name.</para>
        /// </summary>
        public class __Columns : IColumns
        {
			#region Constructors

            /// <summary>
            /// Null for the shared column set in "_"; set only by the aliasing constructor.
            /// </summary>
            protected string aliasName;
            /// <summary>
            /// Startup runs again here, so building a query from the columns alone still has the
            /// mapping in place.
            /// </summary>
            static __Columns(){ Jerome.Startup(); }
            public __Columns(){}
            /// <summary>
            /// With an alias, column names are qualified by it, so OrderProductProperty can appear
            /// twice in a query.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.OrderProductProperty", aliasName);
                _OrderDetailID = new PropertyItem("OrderDetailID", "Rennoria.Entities.OrderProductProperty", aliasName);
                _PropertyID = new PropertyItem("PropertyID", "Rennoria.Entities.OrderProductProperty", aliasName);
                _Value = new PropertyItem("Value", "Rennoria.Entities.OrderProductProperty", aliasName);
            }

			#endregion

			#region Properties

		                
			//System.Guid:MappingColumn	
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.OrderProductProperty");			
			
			//System.Guid:MappingColumn	
			protected PropertyItem _OrderDetailID = new PropertyItem("OrderDetailID", "Rennoria.Entities.OrderProductProperty");			
			
			//System.Guid:MappingColumn	
			protected PropertyItem _PropertyID = new PropertyItem("PropertyID", "Rennoria.Entities.OrderProductProperty");			
			
			//String:MappingColumn	
			protected PropertyItem _Value = new PropertyItem("Value", "Rennoria.Entities.OrderProductProperty");			

			/// <summary>
		    /// <para> System.Guid:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem ID
		    {
		        // Names the primary-key column; the mapping gives it uniqueidentifier, not null.
		        get { return _ID; }
		    }
				
		    /// <summary>
		    /// <para> System.Guid:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem OrderDetailID
		    {
		        // Names the column holding the owning OrderDetail's ID;
		        // OrderDetail.OrderProperties loads its rows by matching this column to its own
		        // ID.
		        get { return _OrderDetailID; }
		    }
				
		    /// <summary>
		    /// <para> System.Guid:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem PropertyID
		    {
		        // Names the column holding the ID of the chosen Property.
		        get { return _PropertyID; }
		    }
				
		    /// <summary>
		    /// <para> String:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem Value
		    {
		        // Names the Value column, nvarchar(127) in the mapping.
		        get { return _Value; }
		    }
				

			#endregion
       }
        #endregion

        #region Private lazy-load properties

        
		#endregion

		#region Public properties

		//System.Guid:MappingColumn
		protected System.Guid _ID;  

		//System.Guid:MappingColumn
		protected System.Guid _OrderDetailID;  

		//System.Guid:MappingColumn
		protected System.Guid _PropertyID;  

		//String:MappingColumn
		protected string _Value;  
        
	    #endregion

        #region Public properties
        
		
		#region System.Guid:MappingColumn

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:ID, SqlType:uniqueidentifier, Nullable:NO, Default Value:(newid()), PrimaryKey:true.
		/// </summary>
		public System.Guid ID
		{
		    // Unset, it reads as Guid.Empty.
		    get { return _ID; }
		    set { _ID = value; }
		}

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:OrderDetailID, SqlType:uniqueidentifier, Nullable:YES, Default Value:(), PrimaryKey:false.
		/// </summary>
		public System.Guid OrderDetailID
		{
		    // Reads as Guid.Empty until the field is filled, even though the column is declared
		    // nullable.
		    get { return _OrderDetailID; }
		    set { _OrderDetailID = value; }
		}

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:PropertyID, SqlType:uniqueidentifier, Nullable:YES, Default Value:(), PrimaryKey:false.
		/// </summary>
		public System.Guid PropertyID
		{
		    // A Guid, not Guid?, so a null column cannot be told apart from Guid.Empty here.
		    get { return _PropertyID; }
		    set { _PropertyID = value; }
		}
		#endregion

		#region String:MappingColumn

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:Value, SqlType:nvarchar, Nullable:YES, Default Value:(), PrimaryKey:false.
		/// </summary>
		public string Value
		{
		    // Null when the column is null or the field was never filled.
		    get { return _Value; }
		    set { _Value = value; }
		}
		#endregion

		#endregion

		/// <summary>
        /// This method is used to reload entity objects that related to this entity.
        /// </summary>
        /// <param name=""includeLazyLoadQueries"">When it's true, we will reload all lazy load entity objects; 
        /// the other hand, we'll try reload preloaded entity objects only.</param>
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
            // Entity contains no entity objects.
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref=""T:System.Object""/>.</returns>
        public override int GetHashCode()
        {
            // Hashing is left to the base entity.
            return base.GetHashCode();
        }

		#region Jerome Helper functions
		
		/// <summary>
        /// Alias this entity type, so you can build SQL with Alias.
        /// </summary>
        /// <returns>A instance of __Columns.</returns>
		public static __Columns __Alias(string aliasName)
		{
		    // Returns a new aliased column set on each call; "_" is left alone.
		    return new __Columns(aliasName);
		}

        #endregion
	}
}
