/*
 * Stores one text Value for a pairing of a BusinessDetail row and a Property row, with both held
 * by their Guid keys. The embedded XML configuration gives NBear the table and column mapping, and
 * the class itself only keeps four fields behind plain get/set properties. The nested __Columns
 * type, reached through the static _ field or through __Alias, gives query code PropertyItem
 * handles for the same four property names, optionally qualified by an alias.
 * BusinessPropertyArrayList is the list type for collections of these records.
 */
using System;
using System.Xml.Serialization;
using Rennoria.Interfaces;
using Rennoria.Entities;
using Rennoria.Common;
using NBear.Common;
using System.Linq.Expressions;

namespace Rennoria.Entities
{	
    /// <summary>
    /// BusinessPropertyEntity object for NBear.
    /// </summary>	
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.BusinessProperty"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""BusinessProperty"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""BusinessDetailID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.BusinessDetail"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""BusinessDetailID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""PropertyID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Property"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""PropertyID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Value"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Value"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]	
    [Serializable]
	public class BusinessProperty : BaseEntity, IBusinessProperty
	{			
		#region Members
		
		// The entity configuration above maps each field to a column of the BusinessProperty table.
		protected System.Guid _ID;
		// Kept as a plain Guid rather than a loaded object, so reading it never triggers a query;
		// the configuration marks it a not-null friend key to BusinessDetail.ID.
		protected System.Guid _BusinessDetailID;
		// Same shape as the BusinessDetail key, pointing at Property.ID; there is no Property
		// object field to keep in step with it.
		protected System.Guid _PropertyID;
		// Mapped to nvarchar(127) and nullable; nothing in this class checks the length, so a
		// longer string is only limited by the database.
		protected string _Value;
		
		
		/// <summary>
		/// Available columns with alias name setting for dynamic Linq for nbear.
		/// </summary>
		public static __Columns _ = new __Columns();
		
		#endregion
		
		#region Constructors
		
		/// <summary>
        /// Constructor
        /// </summary>
        public BusinessProperty()
		{			
		}

		#endregion	
		
		#region Public Properties
					
		// Primary key. The constructor assigns no ID here, unlike the Calendar and CalendarDetail
		// constructors, which each generate a sequential Guid.
		public System.Guid ID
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

		public System.Guid BusinessDetailID
		{
			get
			{			
                return this._BusinessDetailID;			
			}
			set
			{
                this._BusinessDetailID = value;
			}
		}

		public System.Guid PropertyID
		{
			get
			{			
                return this._PropertyID;			
			}
			set
			{
                this._PropertyID = value;
			}
		}

		public string Value
		{
			get
			{			
                return this._Value;			
			}
			set
			{
                this._Value = value;
			}
		}

		#endregion
		
		#region Base Method Override
                
        /// <summary>
        /// Clear all caching.
        /// </summary>
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {					
		}
			
		
		// Defers to BaseEntity, so hashing is decided by the base class. ReloadQueries above has
		// nothing to clear because the configuration declares no query or lazy-load properties for
		// this entity.
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		#endregion
		
		#region Dynamic Linq For NBear Suppports

        /// <summary>
        /// An dynamic Linq for NBear supporter method to get alias named columns for the special alias name.
        /// </summary>
        /// <param name="aliasName">A provided alias name.</param>
        /// <returns>Aliased columns relative to the alias name.</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Builds a fresh __Columns on each call, so two aliases of the same entity, as in a
            // self-join, get separate PropertyItem sets; the static _ instance carries no alias.
            return new __Columns(aliasName);
        }
        
        /// <summary>
        /// ALiased columns class for using with dynamic Linq for nbear.
        /// </summary>
        public class __Columns : IColumns
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used, and in that case the items
            /// keep their unaliased initial values.
            /// </summary>
            protected string aliasName;
            
            /// <summary>
            /// Constructor
            /// </summary>
            public __Columns()
            {				
			}
            
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="aliasName">Alias name which will be used to replace the default entity type name or another alias name as aliased columns.</param>
            public __Columns(string aliasName)
            {
                // Field initializers below have already run before this body, so each item is
                // first built without an alias and then replaced by one with the same property
                // name and entity type name plus aliasName.
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.BusinessProperty", aliasName);
                _BusinessDetailID = new PropertyItem("BusinessDetailID", "Rennoria.Entities.BusinessProperty", aliasName);
                _PropertyID = new PropertyItem("PropertyID", "Rennoria.Entities.BusinessProperty", aliasName);
                _Value = new PropertyItem("Value", "Rennoria.Entities.BusinessProperty", aliasName);
            }
                        
            
			
			/// <summary>
			/// Defaults for the parameterless constructor: each item holds a configured property
			/// name and the full entity type name, with no alias.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.BusinessProperty");
			protected PropertyItem _BusinessDetailID = new PropertyItem("BusinessDetailID", "Rennoria.Entities.BusinessProperty");
			protected PropertyItem _PropertyID = new PropertyItem("PropertyID", "Rennoria.Entities.BusinessProperty");
			protected PropertyItem _Value = new PropertyItem("Value", "Rennoria.Entities.BusinessProperty");

			/// <summary>
			/// The getters return the stored item, so repeated reads on one __Columns give the same
			/// PropertyItem instance.
			/// </summary>
			public PropertyItem ID
			{
                get
                {
                    return _ID;                    
                }
            }
			public PropertyItem BusinessDetailID
			{
                get
                {
                    return _BusinessDetailID;                    
                }
            }
			public PropertyItem PropertyID
			{
                get
                {
                    return _PropertyID;                    
                }
            }
			public PropertyItem Value
			{
                get
                {
                    return _Value;                    
                }
            }

        }
        
        #endregion

    }//end BusinessPropertyEntity class

    /// <summary>
    /// Binds IBusinessProperty to the concrete BusinessProperty for BaseEntityArrayList, and adds
    /// no members of its own.
    /// </summary>
    [Serializable]
    public class BusinessPropertyArrayList : BaseEntityArrayList<IBusinessProperty, BusinessProperty>
    { }
    	
}//end namespace Rennoria.Entities
