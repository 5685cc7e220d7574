/*
 * ProductCategory maps a row of the ProductCategory table. Categories form a tree through a
 * nullable ParentID, with ChildCategories listing the rows whose Parent is this ID, and each
 * category carries a UserID, a name, a free-text Properties string, a sort order and a Products
 * list. The embedded EntityConfiguration XML drives the mapper: it marks Parent, User, Products
 * and ChildCategories as lazily queried relations and gives the column types and SQL defaults. The
 * nested __Columns supplies PropertyItem objects for building queries, optionally under an alias
 * from __Alias. The explicit IProductCategory members expose the concrete Parent, User and
 * Products values through interface types, casting or rebuilding on assignment.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// A Object That Mapped To Table [ProductCategory] </summary>
    [Serializable()]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.ProductCategory"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""ProductCategory"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Parent"" type=""Rennoria.Entities.ProductCategory"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Parent"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.ProductCategory"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ParentID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Properties"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Properties"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""SortOrder"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""50"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SortOrder"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Products"" type=""Rennoria.Entities.ProductArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Category} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Product"" relatedForeignKey=""Category"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Products"" mappingColumnType=""Rennoria.Entities.ProductArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ChildCategories"" type=""Rennoria.Entities.ProductCategoryArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Parent} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.ProductCategory"" relatedForeignKey=""Parent"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ChildCategories"" mappingColumnType=""Rennoria.Entities.ProductCategoryArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class ProductCategory : BaseEntity, IProductCategory
    {
        #region var names
        
        /// <summary>
        /// A static instance of <see cref=""__Columns""/> used to generate PropertyItem.
        /// </summary>
		public static __Columns _ = new __Columns();

		// The static _ field is initialised first, so the __Columns static constructor has already
		// run Startup once before this body runs.
		static ProductCategory()
		{
			// Runs before the first instance is created or a static member is used.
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
            /// Set only by the alias constructor; it stays null for the shared _ instance and for
            /// the relation getters that call the parameterless constructor.
            /// </summary>
            protected string aliasName;
            /// <summary>
            /// Runs Startup once for the nested type, before its first construction.
            /// </summary>
            static __Columns(){ Jerome.Startup(); }
            /// <summary>
            /// Keeps the field initialisers, so every item refers to the ProductCategory entity
            /// without an alias.
            /// </summary>
            public __Columns(){}
            /// <summary>
            /// Field initialisers run first and build unaliased items; this body then replaces each
            /// one with an aliased copy.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // For example, __Alias("c").ID yields the ID property of ProductCategory qualified
                // by alias "c".
                _ID = new PropertyItem("ID", "Rennoria.Entities.ProductCategory", aliasName);
                // The item is built from the property name "Parent", not "ParentID"; the
                // configuration maps property Parent to column ParentID, so the query column is
                // still ParentID.
                _ParentID = new PropertyItem("Parent", "Rennoria.Entities.ProductCategory", aliasName);
                // Likewise names property "User", which the configuration maps to column UserID.
                _UserID = new PropertyItem("User", "Rennoria.Entities.ProductCategory", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.ProductCategory", aliasName);
                _Properties = new PropertyItem("Properties", "Rennoria.Entities.ProductCategory", aliasName);
                // No item is built for Products or ChildCategories, since they are query-loaded
                // collections rather than columns.
                _SortOrder = new PropertyItem("SortOrder", "Rennoria.Entities.ProductCategory", aliasName);
            }

			#endregion

			#region Properties

		                
			//System.Guid:MappingColumn	
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.ProductCategory");			
			
	     	 
			//ProductCategory:FkReverseRelation
			public global::Rennoria.Entities.ProductCategory.__Columns Parent { get { return new global::Rennoria.Entities.ProductCategory.__Columns(); } }	

			//System.Guid:MappingColumn	
			protected PropertyItem _ParentID = new PropertyItem("Parent", "Rennoria.Entities.ProductCategory");			
			
	     	 
			//User:FkReverseRelation
			public global::Rennoria.Entities.User.__Columns User { get { return new global::Rennoria.Entities.User.__Columns(); } }	

			//System.Nullable`1[System.Guid]:MappingColumn	
			protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.ProductCategory");			
			
			//System.String:MappingColumn	
			protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.ProductCategory");			
			
			//System.String:MappingColumn	
			protected PropertyItem _Properties = new PropertyItem("Properties", "Rennoria.Entities.ProductCategory");			
			
			//System.Int16:MappingColumn	
			protected PropertyItem _SortOrder = new PropertyItem("SortOrder", "Rennoria.Entities.ProductCategory");			

			/// <summary>
		    /// <para> System.Guid:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem ID
		    {
		        // Returns the item fixed at construction, the same object on every read of one
		        // instance.
		        get { return _ID; }
		    }
			
		    /// <summary>
		    /// <para> System.Guid:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem ParentID
		    {
		        // Unlike the Parent relation getter above it, which builds a new unaliased
		        // __Columns on each read, this returns the single stored item for the Parent
		        // property.
		        get { return _ParentID; }
		    }
			
		    /// <summary>
		    /// <para> System.Nullable`1[System.Guid]:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem UserID
		    {
		        // Names property User, which maps to column UserID per the configuration.
		        get { return _UserID; }
		    }
				
		    /// <summary>
		    /// <para> System.String:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem Name
		    {
		        // The configuration gives Name as nvarchar(127) and not-null.
		        get { return _Name; }
		    }
				
		    /// <summary>
		    /// <para> System.String:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem Properties
		    {
		        // This is a plain string column here, not an entity collection.
		        get { return _Properties; }
		    }
				
		    /// <summary>
		    /// <para> System.Int16:MappingColumn.</para>
		    /// </summary>
		    public PropertyItem SortOrder
		    {
		        // Maps to a smallint column with SQL default 50.
		        get { return _SortOrder; }
		    }
				
		         
			

			#endregion
       }
        #endregion

        #region Private lazy-load properties
                
		#endregion

		#region Public properties

		//System.Guid:MappingColumn
		protected System.Guid _ID;  

		protected ProductCategory _Parent;

		/// <summary>
		/// Get Parent(ProductCategory) entity object that mapped to database column [ProductCategory.Parent].
		/// </summary>
		[XmlIgnore()]
		public ProductCategory Parent
		{ 
			// Holds the loaded parent entity; XmlIgnore keeps it out of XML serialization. Nothing
			// in this class keeps it in step with ParentID, so setting one leaves the other
			// unchanged.
			get; set;             
		}

		//System.Guid:MappingColumn
		protected System.Nullable<System.Guid> _Parent_ID;  

		protected User _User;

		/// <summary>
		/// Get User(User) entity object that mapped to database column [ProductCategory.User].
		/// </summary>
		[XmlIgnore()]
		public User User
		{ 
			// Holds the owning User entity, also skipped by XML serialization and not tied by this
			// code to UserID.
			get; set;             
		}

		//System.Nullable`1[System.Guid]:MappingColumn
		protected System.Nullable<System.Guid> _User_ID;  

		//System.String:MappingColumn
		protected string _Name;  

		//System.String:MappingColumn
		protected string _Properties;  

		//System.Int16:MappingColumn
		protected short _SortOrder;  

		//ContainedEntityList:ContainedCollection
		protected ProductArrayList _Products;
		// XmlIgnore keeps products out of XML output. The configuration loads this list lazily
		// with the query Category = this ID.
		[XmlIgnore()]
		public ProductArrayList Products { get; set; }  

		//OneToManyEntityList:ContainedCollection
		protected ProductCategoryArrayList _ChildCategories;
		// No XmlIgnore here, so XML serialization includes child categories, and through their own
		// ChildCategories the whole loaded subtree. The configuration loads it lazily by Parent =
		// this ID.
		public ProductCategoryArrayList ChildCategories { get; set; }  
        
	    #endregion

        #region Public properties
        
		#region System.Guid:MappingColumn

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:ID, SqlType:uniqueidentifier, Nullable:NO, Default Value:(newid()), PrimaryKey:true.
		/// </summary>
		public System.Guid ID
		{
		    // Reads Guid.Empty until set; the configuration gives the column a NEWID() SQL
		    // default.
		    get { return _ID; }
		    // Any Guid is accepted, including Guid.Empty.
		    set { _ID = value; }
		}
		#endregion

		#region ProductCategory:FkReverseRelation

		/// <summary>
		/// Mapping Column Name:ParentID, SqlType:uniqueidentifier, Nullable:YES, Default Value:(), PrimaryKey:false.
		/// </summary>
		public System.Nullable<System.Guid> ParentID
		{
		    // Null is a legal value: the configuration marks ParentID as nullable.
		    get { return _Parent_ID; }
		    // No check that the Guid names an existing category or differs from ID, so a category
		    // can be given itself as parent.
		    set { _Parent_ID = value; }
		}
		#endregion

		#region User:FkReverseRelation

		/// <summary>
		/// Mapping Column Name:UserID, SqlType:uniqueidentifier, Nullable:NO, Default Value:(), PrimaryKey:false.
		/// </summary>
		public System.Nullable<System.Guid> UserID
		{
		    // The type allows null, but the configuration marks the UserID column not-null, so a
		    // null here does not fit that column.
		    get { return _User_ID; }
		    // Stored without checks; the configuration relates it to User.ID.
		    set { _User_ID = value; }
		}
		#endregion

		#region System.String:MappingColumn

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:Name, SqlType:nvarchar, Nullable:NO, Default Value:(), PrimaryKey:false.
		/// </summary>
		public string Name
		{
		    // Null until set, although the configuration marks the column not-null.
		    get { return _Name; }
		    // Values longer than the configured nvarchar(127) are not trimmed or rejected here.
		    set { _Name = value; }
		}

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:Properties, SqlType:nvarchar, Nullable:YES, Default Value:(), PrimaryKey:false.
		/// </summary>
		public string Properties
		{
		    // Null until set; the configuration allows null for this column.
		    get { return _Properties; }
		    set { _Properties = value; }
		}

		/// <summary>
		/// Relared Database Info :
		/// Mapping Column Name:SortOrder, SqlType:smallint, Nullable:YES, Default Value:(50), PrimaryKey:false.
		/// </summary>
		public short SortOrder
		{
		    // Reads 0 on a new object until set; the 50 in the configuration is the SQL column
		    // default, not an in-memory value.
		    get { return _SortOrder; }
		    // Any short is accepted, negatives included.
		    set { _SortOrder = value; }
		}
		#endregion

		#endregion

		/// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref=""T:System.Object""/>.</returns>
        public override int GetHashCode()
        {
            // Defers to BaseEntity, so none of the fields declared here affect the hash.
            return base.GetHashCode();
        }

		#region Jerome Helper functions
		
		/// <summary>
        /// Alias this entity type, so you can build SQL with Alias.
        /// </summary>
        /// <returns>A instance of __Columns.</returns>
		public static __Columns __Alias(string aliasName)
		{
		    // Each call builds a new __Columns, so two aliases can be used in one query, as in
		    // joining a category to its parent under different names.
		    return new __Columns(aliasName);
		}

		#endregion

		/// <summary>
		/// Explicit interface implementation.
		/// </summary>
		IEntityArrayList<IProduct> IProductCategory.Products
        {
            // Exposes the concrete list through the interface type without conversion.
            get
            {
				// Returns null if Products was never set or loaded.
				return this.Products;
			}
            // Like the other setters, this one replaces the list.
            set
            {
				// A fresh list is created on every assignment, so the property never holds the
				// caller's list object itself.
				this.Products = new ProductArrayList();
				// The interface list is handed to AddRange<Product>, which fills the fresh list
				// from it.
				this.Products.AddRange<Product>(value);
            }
        }

		// Explicit interface implementation.
		IProductCategory IProductCategory.Parent
        {
            // Interface callers see the same object as the concrete Parent property.
            get
            {
				// Null when no parent entity has been set or loaded.
				return this.Parent; 
            }
            // Assigns through the Parent auto-property, leaving ParentID as it was.
            set
            {
				// Null passes the cast; an IProductCategory that is not a ProductCategory throws
				// InvalidCastException.
				this.Parent = (ProductCategory)value; 
            }
        }		 

		// Explicit interface implementation.
		IUser IProductCategory.User
        {
            // Interface callers see the same object as the concrete User property.
            get
            {
				// Null when no user entity has been set or loaded.
				return this.User; 
            }
            // Assigns through the User auto-property, leaving UserID as it was.
            set
            {
				// Null passes the cast; any IUser that is not a User throws InvalidCastException.
				this.User = (User)value; 
            }
        }
	}

	/// <summary>
	/// The concrete list type used by ChildCategories, pairing the interface IProductCategory with
	/// the entity ProductCategory in the base list.
	/// </summary>
	[Serializable]
	public class ProductCategoryArrayList : BaseEntityArrayList<IProductCategory, ProductCategory>
	{ }
}
