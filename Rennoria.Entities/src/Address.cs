/*
 * Maps one Address row for the NBear-based entity layer. The embedded XML configuration names the
 * Address table, its five scalar columns and four related collections, and the class keeps each of
 * them in a protected field behind a property. The scalar properties are plain get/set. The
 * collection getters load on first read: each calls the inherited LoadProperty with its property
 * name, and the configuration describes that property as a foreign-key query over the related
 * entity's Address column matched to this row's ID. The nested __Columns class supplies
 * PropertyItem handles for building queries, either unaliased through the static _ field or
 * aliased through __Alias.
 */
namespace Rennoria.Entities
{
	using System;
	using NBear.Common;
	using NBear.Common.Expressions;
	using System.Xml.Serialization;
	using Rennoria.Exceptions;
	using Rennoria.Common;
	using Rennoria.Interfaces;
	using System.ComponentModel;
	using NBear.Common.Descriptor.InterceptionDescriptorBuilders;
	using NBear.Common.Descriptor.PropertyDescriptorBuilders;
	using NBear.Common.Descriptor.DescriptorBuilders;
	using NBear.Common.Descriptor;
	using Rennoria.ViewDataEntities;
	using Rennoria.Entities;

		// ID is the primary key, a non-null uniqueidentifier, while Country, Province, City and
		// AddressDetail are nullable nvarchar(127) columns. Each of the four collection entries is
		// marked isQuery and isLazyLoad with queryWhere {Address} = @ID. For example, Customers is
		// the set of Customer rows whose Address equals this row's ID. Their isSerializationIgnore
		// setting matches the XmlIgnore attributes on the properties below.
		[Serializable()]
		[EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Address"" isReadOnly=""false"" isAutoPreLoad=""true"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Address"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Country"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Country"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Province"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Province"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""City"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""City"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""AddressDetail"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AddressDetail"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employees"" type=""Rennoria.Entities.EmployeeArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Address} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""Address"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Employees"" mappingColumnType=""Rennoria.Entities.EmployeeArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResources"" type=""Rennoria.Entities.HumanResourceArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Address} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""Address"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResources"" mappingColumnType=""Rennoria.Entities.HumanResourceArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Customers"" type=""Rennoria.Entities.CustomerArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Address} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""Address"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Customers"" mappingColumnType=""Rennoria.Entities.CustomerArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Profiles"" type=""Rennoria.Entities.UserProfileArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Address} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.UserProfile"" relatedForeignKey=""Address"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Profiles"" mappingColumnType=""Rennoria.Entities.UserProfileArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
		public class Address : BaseEntity, IAddress, IEntity, System.ComponentModel.IEditableObject
		{
#region Fields
			//Entity内部使用的字段
			protected System.Guid _ID;
			// A null in any of these string fields means the column has no value, which the
			// configuration allows because none of the four is marked isNotNull.
			protected string _Country;
			protected string _Province;
			protected string _City;
			protected string _AddressDetail;
			// The collection fields start null. A null field is what makes the matching getter
			// call LoadProperty, so setting one to null forces the next read to load it again.
			protected EmployeeArrayList _Employees;
			protected HumanResourceArrayList _HumanResources;
			protected CustomerArrayList _Customers;
			protected UserProfileArrayList _Profiles;
			// This is a shared column set built with the parameterless constructor, so its
			// PropertyItems carry no alias. Call __Alias to get an aliased set instead.
			public static __Columns _ = new __Columns();
#endregion
#region Constructors
			// The constructor adds nothing to BaseEntity's construction. Every field starts at its
			// default, so ID is Guid.Empty until it is set or loaded.
			public Address():
				base()
			{ }
#endregion
#region Properties
			// A newly inserted row gets its value from the NEWID() column default.
			public System.Guid ID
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
			public string Country
			{
				get
				{
					return _Country;
				}
				set
				{
					_Country = value;
				}
			}
			public string Province
			{
				get
				{
					return _Province;
				}
				set
				{
					_Province = value;
				}
			}
			public string City
			{
				get
				{
					return _City;
				}
				set
				{
					_City = value;
				}
			}
			public string AddressDetail
			{
				get
				{
					return _AddressDetail;
				}
				set
				{
					_AddressDetail = value;
				}
			}
			[XmlIgnore()]
			public EmployeeArrayList Employees
			{
				// LoadProperty is called with the configured property name, null and 1. If
				// _Employees is still null after the call, null is returned and the next read
				// calls LoadProperty again.
				get
				{
					if (_Employees == null)
					{
						LoadProperty("Employees", null, 1);
					}
					return _Employees;
				}
				// Assigning a list replaces the cached value outright. No later load happens
				// unless null is assigned.
				set
				{
					_Employees = value;
				}
			}
			[XmlIgnore()]
			public HumanResourceArrayList HumanResources
			{
				// This follows the same lazy pattern as Employees, driven by the HumanResources
				// entry of the configuration.
				get
				{
					if (_HumanResources == null)
					{
						LoadProperty("HumanResources", null, 1);
					}
					return _HumanResources;
				}
				set
				{
					_HumanResources = value;
				}
			}
			[XmlIgnore()]
			public CustomerArrayList Customers
			{
				// This follows the same lazy pattern as Employees, driven by the Customers entry
				// of the configuration.
				get
				{
					if (_Customers == null)
					{
						LoadProperty("Customers", null, 1);
					}
					return _Customers;
				}
				set
				{
					_Customers = value;
				}
			}
			[XmlIgnore()]
			public UserProfileArrayList Profiles
			{
				// This follows the same lazy pattern as Employees, driven by the Profiles entry of
				// the configuration.
				get
				{
					if (_Profiles == null)
					{
						LoadProperty("Profiles", null, 1);
					}
					return _Profiles;
				}
				set
				{
					_Profiles = value;
				}
			}
#endregion
#region Override Methods
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
#endregion
#region Inner Classes
			// The class holds one PropertyItem per scalar column. The four collection properties
			// have no entry here.
			public class __Columns : IColumns
			{
				protected string aliasName;
				public __Columns()
				{ }
				/// <summary>
				/// Field initializers run before this body, so the unaliased items they create are
				/// replaced here by aliased ones. This constructor stores aliasName, while the
				/// parameterless one leaves it null.
				/// </summary>
				public __Columns(string aliasName)
				{
					this.aliasName = aliasName;
					_ID = new PropertyItem("ID", "Rennoria.Entities.Address", aliasName);
					_Country = new PropertyItem("Country", "Rennoria.Entities.Address", aliasName);
					_Province = new PropertyItem("Province", "Rennoria.Entities.Address", aliasName);
					_City = new PropertyItem("City", "Rennoria.Entities.Address", aliasName);
					_AddressDetail = new PropertyItem("AddressDetail", "Rennoria.Entities.Address", aliasName);
				}
				/// <summary>
				/// Each item pairs the property name with the entity's full type name, as written
				/// in the configuration's name attribute.
				/// </summary>
				protected PropertyItem _ID = new PropertyItem("ID","Rennoria.Entities.Address");
				public PropertyItem ID
				{
					get { return _ID; }
				}
				protected PropertyItem _Country = new PropertyItem("Country","Rennoria.Entities.Address");
				public PropertyItem Country
				{
					get { return _Country; }
				}
				protected PropertyItem _Province = new PropertyItem("Province","Rennoria.Entities.Address");
				public PropertyItem Province
				{
					get { return _Province; }
				}
				protected PropertyItem _City = new PropertyItem("City","Rennoria.Entities.Address");
				public PropertyItem City
				{
					get { return _City; }
				}
				protected PropertyItem _AddressDetail = new PropertyItem("AddressDetail","Rennoria.Entities.Address");
				public PropertyItem AddressDetail
				{
					get { return _AddressDetail; }
				}
			}
#endregion
#region Static Methods
			// Each call returns a new column set. For example, __Alias("a").City is a PropertyItem
			// for City that carries alias "a", and the shared _ instance stays unaliased.
			public static __Columns __Alias(string aliasName)
			{
				return new __Columns(aliasName);
			}
#endregion
		}
}
