/*
 * Holds one broadcast message row as a serializable entity whose fields map one-to-one onto the
 * BroadcastMessage table described by the embedded XML configuration. Each public property only
 * reads or writes its protected backing field, with no validation or change tracking in this
 * class. The static _ member and __Alias give query code PropertyItem descriptors named after the
 * properties, either unaliased or tagged with a caller-chosen alias. The nested __Columns type is
 * built once for the shared static instance and again on every __Alias call.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    // The embedded configuration maps each property to a column and SQL type: ID is the non-null
    // uniqueidentifier primary key, Title, Memo and Link are nvarchar(127), and Enabled is bit.
    // TargetLevelID is stored in a column named VipLevelID and is declared a friend key to
    // VipLevel.ID, so the property name and the column name differ. DateCreated carries getdate()
    // as its SQL default, while ID declares none. No property is marked as a query or lazy-load
    // property.
    [global::NBear.Common.EmbeddedEntityConfigurationAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.BroadcastMessage\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"BroadcastMessage\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"Title\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Title\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Memo\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Memo\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Link\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Link\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"TargetLevelID\" type=\"System.Nullable`1[System.Guid]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"true\" isLazyLoad=\"false\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.VipLevel\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"VipLevelID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"DateCreated\" type=\"System.DateTime\" isInherited=\"false\" sqlDefaultValue=\"getdate()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"DateCreated\" mappingColumnType=\"System.DateTime\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Enabled\" type=\"System.Boolean\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Enabled\" mappingColumnType=\"System.Boolean\" sqlType=\"bit\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    [Serializable]
    public class BroadcastMessage : BaseEntity, global::Rennoria.Interfaces.IBroadcastMessage
    {    
        // Adds nothing to base construction; every field starts at its type default, so ID is
        // Guid.Empty, TargetLevelID is null and Enabled is false until assigned.
        public BroadcastMessage():base()
        {
        
        }
        
        // Primary key value; the setter stores whatever it is given, Guid.Empty included.
        protected System.Guid _ID;
        
		/// <summary>
		/// ID
		/// </summary>        		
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
			
        
        // Title, Memo and Link are held as given, null included; the 127-character limit appears
        // only in the mapping's nvarchar(127), not in these setters.
        protected string _Title;
        
		/// <summary>
		/// Title
		/// </summary>        		
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				this._Title = value;
			}															
		}
			
        
        protected string _Memo;
        
		/// <summary>
		/// Memo
		/// </summary>        		
		public string Memo
		{
			get
			{
				return this._Memo;
			}
			set
			{
				this._Memo = value;
			}															
		}
			
        
        protected string _Link;
        
		/// <summary>
		/// Link
		/// </summary>        		
		public string Link
		{
			get
			{
				return this._Link;
			}
			set
			{
				this._Link = value;
			}															
		}
			
        
        // Nullable because the mapping lets the VipLevelID column hold null; this class keeps only
        // the key and has no VipLevel object beside it.
        protected System.Nullable<System.Guid> _TargetLevelID;
        
		/// <summary>
		/// TargetLevelID
		/// </summary>        		
		public System.Nullable<System.Guid> TargetLevelID
		{
			get
			{
				return this._TargetLevelID;
			}
			set
			{
				this._TargetLevelID = value;
			}															
		}
			
        
        // A plain DateTime, so an unassigned value reads as DateTime.MinValue here even though the
        // mapping names getdate() as the column default.
        protected System.DateTime _DateCreated;
        
		/// <summary>
		/// DateCreated
		/// </summary>        		
		public System.DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				this._DateCreated = value;
			}															
		}
			
        
        // Starts as false on a newly constructed message.
        protected bool _Enabled;
        
		/// <summary>
		/// Enabled
		/// </summary>        		
		public bool Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				this._Enabled = value;
			}															
		}
			

        // Shared, unaliased column set built once for the type; its PropertyItems carry only the
        // property and entity names.
        public static __Columns _								
        	= new __Columns();


        // Only forwards to the base; this entity's mapping declares no query or lazy-load
        // properties, so there is nothing extra to reload here.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
            base.ReloadQueries(includeLazyLoadQueries);
        }
        

        // Forwards to the base hash code without using ID or any other field of this class.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Use aliaName to construct __Columns and return it.
        /// </summary>
        /// <param name="aliasName">the alias name</param>
        /// <returns>__Columns with alias name</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Returns a fresh __Columns on each call, so two calls with the same alias give
            // separate but equivalent descriptor sets.
            return new __Columns(aliasName);
        }        
        #region IEntities Members
        
        #endregion

        
        
        // Column descriptors for building queries over this entity; each getter returns the same
        // PropertyItem instance for the life of the __Columns object.
        public class __Columns : IColumns
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used.
            /// </summary>
            protected string aliasName;
            
            /// <summary>
            /// Leaves the field initializers in place, so every PropertyItem here is built without
            /// an alias.
            /// </summary>
            public __Columns() 
            { }
            
            /// <summary>
            /// Field initializers run before this body, so each PropertyItem is first built
            /// unaliased and then replaced by an aliased one below; a column added later needs a
            /// line here too or it stays unaliased under an alias.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.BroadcastMessage", aliasName);
                _Title = new PropertyItem("Title", "Rennoria.Entities.BroadcastMessage", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.BroadcastMessage", aliasName);
                _Link = new PropertyItem("Link", "Rennoria.Entities.BroadcastMessage", aliasName);
                // Uses the property name TargetLevelID, not the VipLevelID column name from the
                // mapping.
                _TargetLevelID = new PropertyItem("TargetLevelID", "Rennoria.Entities.BroadcastMessage", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.BroadcastMessage", aliasName);
                _Enabled = new PropertyItem("Enabled", "Rennoria.Entities.BroadcastMessage", aliasName);
            }
                                                                                                		
            /// <summary>
            /// Each initializer passes the property name and the full entity type name, repeating
            /// the name attributes in the embedded configuration.
            /// </summary>
            protected PropertyItem _ID								
                = new PropertyItem("ID", "Rennoria.Entities.BroadcastMessage");					
			/// <summary>
			/// ID
			/// </summary>		                      	                  
            public PropertyItem ID
		    {
		        // Returns the stored item; no new PropertyItem is made per access.
		        get 
		        { 
		            return _ID;
		        }
		    }
            
            
            
            protected PropertyItem _Title								
                = new PropertyItem("Title", "Rennoria.Entities.BroadcastMessage");					
			/// <summary>
			/// Title
			/// </summary>		                      	                  
            public PropertyItem Title
		    {
		        get 
		        { 
		            return _Title;
		        }
		    }
            
            
            
            protected PropertyItem _Memo								
                = new PropertyItem("Memo", "Rennoria.Entities.BroadcastMessage");					
			/// <summary>
			/// Memo
			/// </summary>		                      	                  
            public PropertyItem Memo
		    {
		        get 
		        { 
		            return _Memo;
		        }
		    }
            
            
            
            protected PropertyItem _Link								
                = new PropertyItem("Link", "Rennoria.Entities.BroadcastMessage");					
			/// <summary>
			/// Link
			/// </summary>		                      	                  
            public PropertyItem Link
		    {
		        get 
		        { 
		            return _Link;
		        }
		    }
            
            
            
            protected PropertyItem _TargetLevelID								
                = new PropertyItem("TargetLevelID", "Rennoria.Entities.BroadcastMessage");					
			/// <summary>
			/// TargetLevelID
			/// </summary>		                      	                  
            public PropertyItem TargetLevelID
		    {
		        get 
		        { 
		            return _TargetLevelID;
		        }
		    }
            
            
            
            protected PropertyItem _DateCreated								
                = new PropertyItem("DateCreated", "Rennoria.Entities.BroadcastMessage");					
			/// <summary>
			/// DateCreated
			/// </summary>		                      	                  
            public PropertyItem DateCreated
		    {
		        get 
		        { 
		            return _DateCreated;
		        }
		    }
            
            
            
            protected PropertyItem _Enabled								
                = new PropertyItem("Enabled", "Rennoria.Entities.BroadcastMessage");					
			/// <summary>
			/// Enabled
			/// </summary>		                      	                  
            public PropertyItem Enabled
		    {
		        get 
		        { 
		            return _Enabled;
		        }
		    }
            
                                                
        }
    }    
}
