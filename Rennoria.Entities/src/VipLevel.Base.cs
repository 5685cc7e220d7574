/*
 * Holds one VIP level record: a Guid key, a name, an ad-removal flag and two related collections.
 * The embedded XML configuration maps each property to a column. It declares VipUsers and
 * DynamicModules as lazily loaded foreign-key queries that select rows whose Level equals this ID.
 * Plain fields back every property. The static @_ instance and __Alias hand out column descriptors
 * from the nested __Columns class.
 */
using System;
using Rennoria.Interfaces;
using NBear.Common;

namespace Rennoria.Entities
{
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.VipLevel"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""VipLevel"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CanRemoveAd"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CanRemoveAd"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""VipUsers"" type=""Rennoria.Entities.VipUserArrayList"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Level} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.VipUser"" relatedForeignKey=""Level"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""VipUsers"" mappingColumnType=""Rennoria.Entities.VipUserArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DynamicModules"" type=""Rennoria.Entities.DynamicModuleArrayList"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Level} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.DynamicModule"" relatedForeignKey=""Level"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""DynamicModules"" mappingColumnType=""Rennoria.Entities.DynamicModuleArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public partial class VipLevel : BaseEntity, IVipLevel
	{
		#region Members

		// Primary key; the configuration marks it not-null and maps it to a uniqueidentifier
		// column.
		protected Guid _ID;
		// Maps to nvarchar(127), and the configuration allows null.
		protected string _Name;
		protected bool _CanRemoveAd;
		// Meant to hold users whose Level matches ID; in this code only the setter assigns it, so
		// it stays null until set.
		protected VipUserArrayList _VipUsers;
		protected DynamicModuleArrayList _DynamicModules;

		// Shared descriptors with no alias, created once by the static constructor; the new
		// modifier hides an inherited member of the same name.
		public static new __Columns @_;

		#endregion

		public VipLevel() : base()
        {
        }

		#region Properties

		// Runs once before the type is first used, so @_ is never null when read through VipLevel.
		static VipLevel()
		{
			@_ = new __Columns();
		}

		public Guid ID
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

		public string Name
		{ 
		    get
		    { 
		        return this._Name;
		    }
		    set
		    {
		        this._Name = value;
		    }
		}

		public bool CanRemoveAd
		{ 
		    get
		    { 
		        return this._CanRemoveAd;
		    }
		    set
		    {
		        this._CanRemoveAd = value;
		    }
		}

		// Excluded from XML serialization, in line with isSerializationIgnore in the
		// configuration, so serializing a level leaves out its related users.
		[System.Xml.Serialization.XmlIgnore]
		public VipUserArrayList VipUsers
		{ 
		    get { return this._VipUsers; }
		    set { this._VipUsers = value; }
		}

		[System.Xml.Serialization.XmlIgnore]
		public DynamicModuleArrayList DynamicModules
		{ 
		    get { return this._DynamicModules; }
		    set { this._DynamicModules = value; }
		}

		// Defers to the base hash unchanged.
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		// Builds a fresh descriptor set that carries aliasName, whereas the shared @_ has none;
		// each call returns a new instance.
		public static new __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }
		#endregion

		#region IVipLevel Members

        // Read-only through the interface; the setter exists only on the class property.
        IEntityArrayList<IVipUser> IVipLevel.VipUsers
		{
			get
			{
				return this.VipUsers;
			}
		}

        // The return converts implicitly because DynamicModuleArrayList derives from
        // BaseEntityArrayList<IDynamicModule,DynamicModule>.
        IEntityArrayList<IDynamicModule> IVipLevel.DynamicModules
		{
			get
			{
				return this.DynamicModules;
			}
		}

        #endregion

	}
}
