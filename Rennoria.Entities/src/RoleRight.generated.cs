/*
 * Describes a link row between a role and a right for the NBear mapper. The embedded configuration
 * marks the entity as a relation whose two Guid columns, RightID and RoleID, together form the
 * primary key and point at the ID of Right and Role. Instances carry only those two keys. The
 * static `_` instance of the nested __Columns class, and any aliased copy from __Alias, supply
 * PropertyItem handles for building queries over the same columns. RoleRightArrayList is the typed
 * collection for these entities.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;
using Rennoria.Entities;

namespace Rennoria.Entities
{
	/// <summary>
	/// RoleRight entity class.
	/// </summary>
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.RoleRight"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""true"" mappingName=""RoleRight"" batchSize=""10"">
  <Properties>
    <Property name=""RightID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Right"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RightID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
    <Property name=""RoleID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Role"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RoleID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	[Serializable()]
	public class RoleRight : BaseEntity, IRoleRight
	{
		#region Defines

		protected Guid _RightID;
		protected Guid _RoleID;
		// Shared column set with no alias, built once in the static constructor and used as
		// RoleRight._.RoleID when writing queries.
		public new static __Columns _;

		#endregion

		#region Constructors

		public RoleRight()
		{
		}

		static RoleRight()
		{
			// Startup runs before `_` is built, so it has already been called by the time
			// __Columns is first constructed here.
			Jerome.Startup();
			_ = new __Columns();
		}

        #endregion

		#region Public Properties

		public Guid RightID
		{
			get {
				return _RightID;
			}
			set {
				_RightID = value;
			}
		}

		public Guid RoleID
		{
			get {
				return _RoleID;
			}
			set {
				_RoleID = value;
			}
		}

		// Nothing to reload: neither property is configured as a query property.
		public override void ReloadQueries(bool includeLazyLoadQueries)
		{
		}

		#endregion

		#region Public Methods

		public override int GetHashCode()
		{
		    // Hashing is left entirely to BaseEntity.
		    return base.GetHashCode();
		}

        /// <summary>
        /// Create an alias for the entity type, so that you can create complex queries.
        /// </summary>
        /// <param name="aliasName">The name of the alias.</param>
        /// <returns>The __Columns instance for query.</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Each call returns a fresh column set whose items carry the alias. For example,
            // __Alias("rr2").RoleID names RoleID under "rr2", so one query can refer to the table
            // twice.
            return new __Columns(aliasName);
        }

		#endregion

		#region Inner __Columns

        public new class __Columns : IColumns
        {
            #region Defines

			/// <summary>
			/// Null for `_` and for any set made with the parameterless constructor; set only
			/// through the alias constructor.
			/// </summary>
			protected string aliasName;
			protected PropertyItem _RightID = new PropertyItem("RightID","Rennoria.Entities.RoleRight");
			protected PropertyItem _RoleID = new PropertyItem("RoleID","Rennoria.Entities.RoleRight");

            #endregion

            #region Constructor

            public __Columns()
            {
            }

            public __Columns(string aliasName)
            {
                // Field initializers have already built items with no alias; this constructor
                // replaces both with aliased items, so aliasName and the items agree.
                this.aliasName = aliasName;
                _RightID = new PropertyItem("RightID", "Rennoria.Entities.RoleRight", aliasName);
                _RoleID = new PropertyItem("RoleID", "Rennoria.Entities.RoleRight", aliasName);
            }

            static __Columns()
            {
                Jerome.Startup();
            }

            #endregion

            #region Properties

			public PropertyItem RightID {
				get { return _RightID; }
			}

			public PropertyItem RoleID {
				get { return _RoleID; }
			}

            #endregion
        }

        #endregion
	}

	/// <summary>
	/// RoleRight array list.
	/// </summary>
	[Serializable()]
	public class RoleRightArrayList : BaseEntityArrayList<IRoleRight, RoleRight>
	{
        #region Constructors

        /// <summary>
        /// Typed list of RoleRight entities, also exposed through IRoleRight.
        /// </summary>
        public RoleRightArrayList()
		{
		}

		static RoleRightArrayList()
		{
			// Calls Startup before the list type is first used, as the entity type does.
			Jerome.Startup();
		}

		#endregion
	}
}
