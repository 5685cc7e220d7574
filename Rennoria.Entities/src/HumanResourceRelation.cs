/*
 * Records a link between two HumanResource records as a relation entity. Its primary key is the
 * pair SourceID and TargetID, and the embedded configuration points each of them at
 * HumanResource.ID. The entity holds only those two Guids and has no query properties. Its nested
 * __Columns type, reached through _ or __Alias, supplies PropertyItem handles for querying the
 * HumanResourceRelation table.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
    
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// Entity type Rennoria.Entities.HumanResourceRelation.
    /// </summary>
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.HumanResourceRelation"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""true"" mappingName=""HumanResourceRelation"" batchSize=""10"">
  <Properties>
    <Property name=""SourceID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SourceID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
    <Property name=""TargetID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""TargetID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    [Serializable]
    public class HumanResourceRelation : BaseEntity, IHumanResourceRelation
    {
		/// <summary>
		/// Create a new Rennoria.Entities.HumanResourceRelation object.
		/// </summary>
		public HumanResourceRelation():base()
		{
		}

		// A plain Guid rather than a nullable one, so an unset source reads as Guid.Empty instead
		// of null.
		protected System.Guid _SourceID;

        // First half of the composite key; together with TargetID it identifies one row, so the
        // same pair given twice names the same relation.
        public System.Guid SourceID
        {
            get { return this._SourceID; }
            set { this._SourceID = value; }
        }

		// Reads Guid.Empty until assigned, like _SourceID.
		protected System.Guid _TargetID;

        // Second half of the key; swapping the two values gives a different key pair and so a
        // different row.
        public System.Guid TargetID
        {
            get { return this._TargetID; }
            set { this._TargetID = value; }
        }

		
		// Left empty because the configuration declares no query or lazy-load property here, so
		// there is nothing to refresh whatever the flag.
		public override void ReloadQueries(bool includeLazyLoadQueries){}

        public override int GetHashCode()
        {
            // Defers to BaseEntity's hash and adds nothing from this class.
            return base.GetHashCode();
        }
	#region Generated Code For Entity Columns


		/// <summary>
		/// The __Columns of Rennoria.Entities.HumanResourceRelation
		/// </summary>
		public class __Columns: IColumns	
		{
            /// <summary>
            /// Stays null when the parameterless constructor is used, as it is for the static _
            /// instance.
            /// </summary>
            protected string aliasName;
			protected PropertyItem _SourceID = new PropertyItem("SourceID", "Rennoria.Entities.HumanResourceRelation");
			protected PropertyItem _TargetID = new PropertyItem("TargetID", "Rennoria.Entities.HumanResourceRelation");
		    /// <summary>
		    /// Keeps the unaliased items built by the field initializers.
		    /// </summary>
		    public __Columns()
		    {
            }
		    /// <summary>
		    /// The field initializers run first and build unaliased items, and the body then
		    /// replaces both of them with aliased ones.
		    /// </summary>
		    public __Columns(string aliasName)
		    {
		        this.aliasName = aliasName;
		        _SourceID = new PropertyItem("SourceID", "Rennoria.Entities.HumanResourceRelation", aliasName);
		        _TargetID = new PropertyItem("TargetID", "Rennoria.Entities.HumanResourceRelation", aliasName);
		    }
			public PropertyItem SourceID { get { return _SourceID; } }

			public PropertyItem TargetID { get { return _TargetID; } }

		}

    	/// <summary>
    	/// _ is static instance of Rennoria.Entities.HumanResourceRelation.__Columns
    	/// </summary>
    	public static __Columns _ = new __Columns();
    	/// <summary>
    	/// To create an alias of the table named Rennoria.Entities.HumanResourceRelation.__Columns
    	/// </summary>
    	public static __Columns __Alias(string aliasName){ return new __Columns(aliasName);}


	#endregion
    }	

}
